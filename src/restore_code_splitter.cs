/*
 * Applies a restore code. OnClick splits Stuff.loaded_code on spaces into fields and checks them,
 * then SplitCode writes rank, money, gems, weapon ammo and weapons, armor, helmet, technology
 * counts and mission progress from fixed field positions into the static Stuff state. Only codes
 * whose field 0 is "15" are read, and they must first pass IsWholeCode. Any other code skips the
 * reading but still sets the restore-done and recheck flags. The Put helpers decide which
 * equipment slot a restored item lands in.
 */
using UnityEngine;

public class restore_code_splitter : MonoBehaviour {

	/// <summary>
	/// Fields of the last code after empty entries are removed; IsWholeCode and SplitCode read it
	/// and both rely on OnClick having filled it first.
	/// </summary>
	private string[] code_array;
	private int count;
	/// <summary>
	/// Mission number parsed from field 85 and reused for every mission slot below.
	/// </summary>
	private int current_mission_select;
	
	/// <summary>
	/// Does nothing when no code has been entered, nor for a code of this version that lacks a
	/// field or has a number that does not parse. Runs of spaces count as one.
	/// </summary>
	void OnClick(){
		if (Stuff.loaded_code != string.Empty) {
			
			//now split input info code
			code_array = Stuff.loaded_code.Split (new char[] {' '}, System.StringSplitOptions.RemoveEmptyEntries);
			// Field 0 picks the format: a code not starting with "15" goes to SplitCode without
			// checks, where it only sets the two flags at its end; a code of only spaces splits to
			// nothing and is ignored.
			if (code_array.Length > 0 && (code_array[0] != "15" || IsWholeCode()))
				SplitCode();
				
		}
	}
	
	/// <summary>
	/// True when the code has every field SplitCode reads and each of its numbers parses.
	/// </summary>
	bool IsWholeCode(){
		int number;
		// 86 fields cover the highest index SplitCode reads, 85, so the string fields 78 and 79
		// and the ammo, armor and helmet fields need no check of their own.
		if (code_array.Length < 86) return false;
		// These are exactly the fields SplitCode passes to int.Parse; a new parsed field must be
		// added here too. TryParse also fails on values outside int, such as "3000000000", so
		// those Parse calls do not throw later.
		foreach (int i in new int[] {2, 3, 4, 5, 6, 7, 70, 71, 72, 73, 74, 75, 76, 77, 85}) {
			if (!int.TryParse(code_array[i], out number)) return false;
		}
		return true;
	}
	
	/// <summary>
	/// Reads code_array by fixed position, so the field layout is the format; shifting any field
	/// changes every later read.
	/// </summary>
	void SplitCode(){
		//### from codes generated in the 1.5.0 update
		if (code_array[0]=="15") {
			
			//rank, ammo and etc codes
			switch(code_array[1])
			{//rank
			// Field 1 picks the rank XP. A rank not listed, such as "1", leaves mg_player_array[0]
			// as it was, and equip[1] below is computed from that. Rank "2" gives 1100, so
			// equip[1] becomes (1100 + 1287) * 3 = 7161.
			case "2":
				Stuff.mg_player_array[0] = 1100;				
				break;
			case "3":
				Stuff.mg_player_array[0] = 3200;				
				break;	
			case "4":
				Stuff.mg_player_array[0] = 6500;				
				break;
			case "5":
				Stuff.mg_player_array[0] = 11000;				
				break;
			case "6":
				Stuff.mg_player_array[0] = 16500;				
				break;	
			case "7":
				Stuff.mg_player_array[0] = 23100;				
				break;
			case "8":
				Stuff.mg_player_array[0] = 30800;				
				break;		
			case "9":
				Stuff.mg_player_array[0] = 39500;				
				break;
			case "10":
				Stuff.mg_player_array[0] = 49500;				
				break;	
			case "11":
				Stuff.mg_player_array[0] = 63000;				
				break;
			case "12":
				Stuff.mg_player_array[0] = 82000;				
				break;		
			case "13":
				Stuff.mg_player_array[0] = 115000;				
				break;
			case "14":
				Stuff.mg_player_array[0] = 160000;				
				break;		
			case "15":
				Stuff.mg_player_array[0] = 225000;				
				break;
			case "16":
				Stuff.mg_player_array[0] = 300000;				
				break;	
			case "17":
				Stuff.mg_player_array[0] = 400000;				
				break;
			case "18":
				Stuff.mg_player_array[0] = 550000;				
				break;
			case "19":
				Stuff.mg_player_array[0] = 750000;				
				break;	
			case "20":
				Stuff.mg_player_array[0] = 1000000;				
				break;
			}
			// xp_check reads XP back from equip[1], so it follows the rank.
			Stuff.equip[1] = (Stuff.mg_player_array[0] + 1287) * 3;
			
			//money codes
			Stuff.mg_player_array[10] = int.Parse(code_array[2]);
			// Fields 2 to 7 are copied as given, with no cross-check between them. OnClick has
			// already checked that every field is there and every number parses.
			Stuff.mg_bin_array[4] = int.Parse(code_array[4]);
			// tapjoy_awarder reads money back as (mg_bin_array[5] - 15987) / 7 and as
			// mg_bin_array[4] / 9 - 1283; fields 4 and 6 land in those arrays unchanged.
			Stuff.mg_bin_array[5] = int.Parse(code_array[6]);
			
			//gem codes
			Stuff.mg_player_array[11] = int.Parse(code_array[3]);
			// tapjoy_awarder reads gems back as mg_bin_array[7] / 6 - 1457 and as
			// (mg_bin_array[10] - 2763) / 13.
			Stuff.mg_bin_array[7] = int.Parse(code_array[5]);
			Stuff.mg_bin_array[10] = int.Parse(code_array[7]);
			
			
			
			
			
			//ammo codes
			
			switch(code_array[10])
			{
			// Slots 0 and 1 always get their fixed ammo, whatever field 10 or 11 holds, and add
			// nothing to the weapon slots.
			case "a":
				Stuff.weapon_ammo[0] = 60;		
				break;
			case "b":
				Stuff.weapon_ammo[0] = 60;	
				break;
			case "c":
				Stuff.weapon_ammo[0] = 60;	
				break;	
			default:
				Stuff.weapon_ammo[0] = 60;		
				break;	
			}
			
			switch(code_array[11])
			{
			case "a":
				Stuff.weapon_ammo[1] = 80;		
				break;
			case "b":
				Stuff.weapon_ammo[1] = 80;	
				break;
			case "c":
				Stuff.weapon_ammo[1] = 80;	
				break;	
			default:
				Stuff.weapon_ammo[1] = 80;		
				break;	
			}
			
			switch(code_array[12])
			{
			// From field 12 to 26 one rule holds: "a", "b" or "c" sets the slot's full ammo and
			// passes the weapon to PutWeaponInventory, while any other value sets ammo 0 and adds
			// nothing. Weapons are passed in field order, which decides the slots they end in.
			case "a":
				Stuff.weapon_ammo[2] = 32;	
				PutWeaponInventory ("2305986");	
				break;
			case "b":
				Stuff.weapon_ammo[2] = 32;	
				PutWeaponInventory ("2305986");	
				break;
			case "c":
				Stuff.weapon_ammo[2] = 32;	
				PutWeaponInventory ("2305986");	
				break;	
			default:
				// Covers a value such as "x" or "0"; a weapon already in a slot is not removed.
				Stuff.weapon_ammo[2] = 0;
				break;	
			}
			
			switch(code_array[13])
			{
			case "a":
				Stuff.weapon_ammo[3] = 120;
				PutWeaponInventory ("89442");	
				break;
			case "b":
				Stuff.weapon_ammo[3] = 120;	
				PutWeaponInventory ("89442");
				break;
			case "c":
				Stuff.weapon_ammo[3] = 120;	
				PutWeaponInventory ("89442");
				break;	
			default:
				Stuff.weapon_ammo[3] = 0;
				break;	
			}
			
			switch(code_array[14])
			{
			case "a":
				Stuff.weapon_ammo[4] = 80;	
				PutWeaponInventory ("973263");
				break;
			case "b":
				Stuff.weapon_ammo[4] = 80;	
				PutWeaponInventory ("973263");
				break;
			case "c":
				Stuff.weapon_ammo[4] = 80;	
				PutWeaponInventory ("973263");
				break;	
			default:
				Stuff.weapon_ammo[4] = 0;
				break;	
			}
			
			switch(code_array[15])
			{
			case "a":
				Stuff.weapon_ammo[5] = 120;	
				PutWeaponInventory ("883156");
				break;
			case "b":
				Stuff.weapon_ammo[5] = 120;	
				PutWeaponInventory ("883156");
				break;
			case "c":
				Stuff.weapon_ammo[5] = 120;	
				PutWeaponInventory ("883156");
				break;	
			default:
				Stuff.weapon_ammo[5] = 0;
				break;	
			}
			
			switch(code_array[16])
			{
			case "a":
				Stuff.weapon_ammo[6] = 40;	
				PutWeaponInventory ("684367754");
				break;
			case "b":
				Stuff.weapon_ammo[6] = 40;	
				PutWeaponInventory ("684367754");
				break;
			case "c":
				Stuff.weapon_ammo[6] = 40;	
				PutWeaponInventory ("684367754");
				break;	
			default:
				Stuff.weapon_ammo[6] = 0;
				break;	
			}
			
			switch(code_array[17])
			{
			case "a":
				Stuff.weapon_ammo[7] = 80;	
				PutWeaponInventory ("789964");
				break;
			case "b":
				Stuff.weapon_ammo[7] = 80;	
				PutWeaponInventory ("789964");
				break;
			case "c":
				Stuff.weapon_ammo[7] = 80;	
				PutWeaponInventory ("789964");
				break;	
			default:
				Stuff.weapon_ammo[7] = 0;
				break;	
			}
			
			switch(code_array[18])
			{
			case "a":
				Stuff.weapon_ammo[8] = 200;	
				PutWeaponInventory ("4768906");
				break;
			case "b":
				Stuff.weapon_ammo[8] = 200;	
				PutWeaponInventory ("4768906");
				break;
			case "c":
				Stuff.weapon_ammo[8] = 200;	
				PutWeaponInventory ("4768906");
				break;	
			default:
				Stuff.weapon_ammo[8] = 0;
				break;	
			}
			
			switch(code_array[19])
			{
			case "a":
				Stuff.weapon_ammo[9] = 200;	
				PutWeaponInventory ("53135436");
				break;
			case "b":
				Stuff.weapon_ammo[9] = 200;	
				PutWeaponInventory ("53135436");
				break;
			case "c":
				Stuff.weapon_ammo[9] = 200;	
				PutWeaponInventory ("53135436");
				break;	
			default:
				Stuff.weapon_ammo[9] = 0;
				break;	
			}
			
			switch(code_array[20])
			{
			case "a":
				Stuff.weapon_ammo[10] = 250;	
				PutWeaponInventory ("54672");
				break;
			case "b":
				Stuff.weapon_ammo[10] = 250;	
				PutWeaponInventory ("54672");
				break;
			case "c":
				Stuff.weapon_ammo[10] = 250;	
				PutWeaponInventory ("54672");
				break;	
			default:
				Stuff.weapon_ammo[10] = 0;
				break;	
			}
			
			switch(code_array[21])
			{
			case "a":
				Stuff.weapon_ammo[11] = 120;	
				PutWeaponInventory ("272308974");
				break;
			case "b":
				Stuff.weapon_ammo[11] = 120;	
				PutWeaponInventory ("272308974");
				break;
			case "c":
				Stuff.weapon_ammo[11] = 120;	
				PutWeaponInventory ("272308974");
				break;	
			default:
				Stuff.weapon_ammo[11] = 0;
				break;	
			}
			
			switch(code_array[22])
			{
			case "a":
				Stuff.weapon_ammo[12] = 300;	
				PutWeaponInventory ("314297655");
				break;
			case "b":
				Stuff.weapon_ammo[12] = 300;	
				PutWeaponInventory ("314297655");
				break;
			case "c":
				Stuff.weapon_ammo[12] = 300;	
				PutWeaponInventory ("314297655");
				break;	
			default:
				Stuff.weapon_ammo[12] = 0;
				break;	
			}
			
			switch(code_array[23])
			{
			case "a":
				Stuff.weapon_ammo[13] = 160;	
				PutWeaponInventory ("54758036");
				break;
			case "b":
				Stuff.weapon_ammo[13] = 160;	
				PutWeaponInventory ("54758036");
				break;
			case "c":
				Stuff.weapon_ammo[13] = 160;	
				PutWeaponInventory ("54758036");
				break;	
			default:
				Stuff.weapon_ammo[13] = 0;
				break;	
			}
			
			switch(code_array[24])
			{
			case "a":
				Stuff.weapon_ammo[14] = 600;	
				PutWeaponInventory ("14865743");
				break;
			case "b":
				Stuff.weapon_ammo[14] = 600;	
				PutWeaponInventory ("14865743");
				break;
			case "c":
				Stuff.weapon_ammo[14] = 600;	
				PutWeaponInventory ("14865743");
				break;	
			default:
				Stuff.weapon_ammo[14] = 0;
				break;	
			}
			
			switch(code_array[25])
			{
			case "a":
				Stuff.weapon_ammo[15] = 200;	
				PutWeaponInventory ("42348690");
				break;
			case "b":
				Stuff.weapon_ammo[15] = 200;	
				PutWeaponInventory ("42348690");
				break;
			case "c":
				Stuff.weapon_ammo[15] = 200;	
				PutWeaponInventory ("42348690");
				break;	
			default:
				Stuff.weapon_ammo[15] = 0;
				break;	
			}
			
			// Applied last of the weapons, so when both slots are already full this weapon
			// replaces slot 0.
			switch(code_array[26])
			{
			case "a":
				Stuff.weapon_ammo[16] = 240;	
				PutWeaponInventory ("62736354");
				break;
			case "b":
				Stuff.weapon_ammo[16] = 240;	
				PutWeaponInventory ("62736354");
				break;
			case "c":
				Stuff.weapon_ammo[16] = 240;	
				PutWeaponInventory ("62736354");
				break;	
			default:
				Stuff.weapon_ammo[16] = 0;
				break;	
			}
			
			//armor codes
			if (code_array[30]=="b"){PutArmorInventory("7645875");}
			// Only "b" counts. Each call overwrites armor_equipped, so the highest field set to
			// "b" wins: with fields 31 and 35 both "b", armor ends as "43218907". With none, armor
			// stays as it was.
			if (code_array[31]=="b"){PutArmorInventory("265768");}
			if (code_array[32]=="b"){PutArmorInventory("6846437");}
			if (code_array[33]=="b"){PutArmorInventory("89458");}
			if (code_array[34]=="b"){PutArmorInventory("24362754");}
			if (code_array[35]=="b"){PutArmorInventory("43218907");}
			if (code_array[36]=="b"){PutArmorInventory("1835781");}
			if (code_array[37]=="b"){PutArmorInventory("5464334");}
			if (code_array[38]=="b"){PutArmorInventory("16576854");}
			if (code_array[39]=="b"){PutArmorInventory("3645784");}
			if (code_array[40]=="b"){PutArmorInventory("51765343");}
			
			
			
			
			//helmet codes
			if (code_array[50]=="b"){PutHelmetInventory("8097443");}
			// Helmets follow the armor rule over fields 50 to 64: the last "b" wins and no "b"
			// leaves helmet_equipped unchanged.
			if (code_array[51]=="b"){PutHelmetInventory("907434");}
			if (code_array[52]=="b"){PutHelmetInventory("135475");}
			if (code_array[53]=="b"){PutHelmetInventory("3165423");}
			if (code_array[54]=="b"){PutHelmetInventory("25724754");}
			if (code_array[55]=="b"){PutHelmetInventory("42657");}
			if (code_array[56]=="b"){PutHelmetInventory("5437365");}
			if (code_array[57]=="b"){PutHelmetInventory("452643");}
			if (code_array[58]=="b"){PutHelmetInventory("5472241");}
			if (code_array[59]=="b"){PutHelmetInventory("6125734");}
			if (code_array[60]=="b"){PutHelmetInventory("367424");}
			if (code_array[61]=="b"){PutHelmetInventory("528275");}
			if (code_array[62]=="b"){PutHelmetInventory("2863624");}
			if (code_array[63]=="b"){PutHelmetInventory("13890257");}
			if (code_array[64]=="b"){PutHelmetInventory("891574");}
			
			
			
			
			
			//technology codes
			Stuff.tech_inv[0] = int.Parse(code_array[70]);
			// Each check value is the count times 2869, e.g. 4 gives 11476; counts above 748512
			// overflow int and wrap in the default unchecked context.
			Stuff.tech_inv_check[0]= int.Parse(code_array[70])*2869;
			
			Stuff.tech_inv[1] = int.Parse(code_array[71]);
			Stuff.tech_inv_check[1]= int.Parse(code_array[71])*2869;
			
			Stuff.tech_inv[2] = int.Parse(code_array[72]);
			Stuff.tech_inv_check[2]= int.Parse(code_array[72])*2869;
			
			Stuff.tech_inv[3] = int.Parse(code_array[73]);
			Stuff.tech_inv_check[3]= int.Parse(code_array[73])*2869;
			
			Stuff.tech_inv[4] = int.Parse(code_array[74]);
			Stuff.tech_inv_check[4]= int.Parse(code_array[74])*2869;
			
			Stuff.tech_inv[5] = int.Parse(code_array[75]);
			Stuff.tech_inv_check[5]= int.Parse(code_array[75])*2869;
			
			Stuff.tech_inv[6] = int.Parse(code_array[76]);
			Stuff.tech_inv_check[6]= int.Parse(code_array[76])*2869;
			
			Stuff.tech_inv[7] = int.Parse(code_array[77]);
			Stuff.tech_inv_check[7]= int.Parse(code_array[77])*2869;
			
			//only save lumos if the versions are the same
			if(code_array[78]=="87231"){
				// Only the exact token restores slot 8; 250265739 is 87231 * 2869, the same check
				// rule as the other slots. Any other value clears both.
				Stuff.tech_inv[8] = 87231;
				Stuff.tech_inv_check[8]= 250265739;
			}else{
				Stuff.tech_inv[8] = 0;
				Stuff.tech_inv_check[8]=0;
			}
			

			//only save honey if the versions are the same
			if(code_array[79]=="97263"){
				// Same rule for slot 9: 279047547 is 97263 * 2869.
				Stuff.tech_inv[9] = 97263;
				Stuff.tech_inv_check[9]= 279047547;
			}else{
				Stuff.tech_inv[9] = 0;
				Stuff.tech_inv_check[9]=0;
			}
			
			
			
			//mission code
			current_mission_select = int.Parse(code_array[85]);
			// mg_player_array entries 12 and 16 both take the raw mission number.
			Stuff.mg_player_array[12] = current_mission_select;
			Stuff.mg_player_array[16] = current_mission_select;
			// current_mission_select / 7, rounded: 20 gives 3.
			Stuff.current_missions_infinite[0] = Mathf.RoundToInt(current_mission_select/7f);
			// All seven slots get the same value; 3 gives 0 and 10 gives 1.
			Stuff.current_missions_infinite[1] = Mathf.RoundToInt(current_mission_select/7f);
			Stuff.current_missions_infinite[2] = Mathf.RoundToInt(current_mission_select/7f);
			Stuff.current_missions_infinite[3] = Mathf.RoundToInt(current_mission_select/7f);
			Stuff.current_missions_infinite[4] = Mathf.RoundToInt(current_mission_select/7f);
			Stuff.current_missions_infinite[5] = Mathf.RoundToInt(current_mission_select/7f);
			Stuff.current_missions_infinite[6] = Mathf.RoundToInt(current_mission_select/7f);
		}
		
		
		
		//restore done so stop any "SimulateCodeBlockage" locations
		Stuff.code_restore_done = true;
		
		// Set together with code_restore_done on every run, including codes that skipped the "15"
		// block.
		Stuff.recheck_locations = true;
		
	}
	
	void PutWeaponInventory(string weapon){

		// "000" marks an empty slot. Starting from two empty slots, the first weapon goes to slot
		// 0, the second to slot 1, and each later one replaces slot 0. If slot 0 is empty but slot
		// 1 is not, no branch matches and nothing changes.
		if (Stuff.weapons_equipped[0] == "000" && Stuff.weapons_equipped[1] == "000"){
			Stuff.weapons_equipped[0] = weapon;
		} else if (Stuff.weapons_equipped[1] == "000") {
					Stuff.weapons_equipped[1] = weapon;
		} else if (Stuff.weapons_equipped[0] != "000" && Stuff.weapons_equipped[1] != "000"){
					Stuff.weapons_equipped[0] = weapon;
		}
	
	}
	
	void PutArmorInventory(string armor){
		
		// A single armor value; each call replaces the previous one.
		Stuff.armor_equipped = armor;
	}
	
	void PutHelmetInventory(string helmet){
		
		count = 0;
		
		// A single helmet value; each call replaces the previous one.
		Stuff.helmet_equipped = helmet;
	}
	
	
	
}
