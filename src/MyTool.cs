using UnityEngine;
using System.Collections;

/// <summary>
/// Helpers for rewards: time formatting and adding money, gems, medkits and grenades, each kept
/// in its paired form and saved.
/// </summary>
public static class MyTool {

	/// <summary>
	/// Formats seconds as "m:ss", e.g. 125 gives "2:05". Negative values show as "0:00".
	/// </summary>
	public static string Second2Minute(int seconds) {
		if (seconds < 0) {
			seconds = 0;
		}
		return (seconds / 60) + ":" + (seconds % 60).ToString("00");
	}

	/// <summary>
	/// Adds money, keeping its paired figures in step the same way tapjoy_awarder does.
	/// </summary>
	public static void AddMoney(int amount) {
		int memory_money = Stuff.mg_bin_array[4];
		Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5]-15987)/7 + amount;
		Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5]-15987)/7 + amount + 1283)*9;
		Stuff.mg_bin_array[5] = (memory_money/9 - 1283 + amount)*7 + 15987;
		MasterSave.Save();
	}

	/// <summary>
	/// Adds gems, keeping their paired figures in step the same way tapjoy_awarder does.
	/// </summary>
	public static void AddGold(int amount) {
		int memory = Stuff.mg_bin_array[7];
		Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10]-2763)/13 + amount;
		Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10]-2763)/13 + amount + 1457)*6;
		Stuff.mg_bin_array[10] = (memory/6 - 1457 + amount)*13 + 2763;
		MasterSave.Save();
	}

	/// <summary>
	/// Medkits are equip[3], with equip[23] = 23 * count as their check.
	/// </summary>
	public static void AddAidKit(int amount) {
		Stuff.equip[3] = Stuff.equip[3] + amount;
		Stuff.equip[23] = Stuff.equip[3] * 23;
		MasterSave.Save();
	}

	/// <summary>
	/// Grenades are equip[5], with equip[25] = 25 * count as their check.
	/// </summary>
	public static void AddGrenade(int amount) {
		Stuff.equip[5] = Stuff.equip[5] + amount;
		Stuff.equip[25] = Stuff.equip[5] * 25;
		MasterSave.Save();
	}
}
