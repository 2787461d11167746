/*
 * Builds the settings for the seven map locations and refreshes the map UI. GenerateDifficulty
 * rolls a difficulty and a mission level for each location from Stuff.player_level and tints each
 * icon. SelectMissionType then rolls a mission type and writes the location's label, and
 * RegularMission turns each level and type into enemy, boss and objective values held in parallel
 * seven-slot arrays. BossMission may then turn one location into a boss mission, CreateDescription
 * fills the localized description texts, and DisplayMissions shows or hides the locations. Each
 * step reads what the earlier steps wrote, so the order inside RunMissionGenerator must be kept,
 * and the whole run repeats when Update sees Stuff.ReRunMissionGenerator set.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every seven-element array on this component holds one slot per map location, and all methods
/// index them with the same location number 0 to 6. The exception is mission_shown, which has five
/// entries and so covers locations 0 to 4 only.
/// </summary>
[System.Serializable]
public class _Mission_Generator_ZO : MonoBehaviour
{

	/// <summary>
	/// RegularMission and the boss settings pick entries from this list only by position and pass
	/// them to Resources.Load. Inserting, removing or reordering a name therefore changes which
	/// prefab every level loads. The list holds 29 entries, indices 0 to 28. Every fixed index and
	/// every random range used below stays inside that span, and 28 is the highest index used.
	/// </summary>
	public string[] zombie_array= new string[]{"zombie_00_female_casual", "zombie_01_female_office", "zombie_02_old_man", 
		"zombie_03_female_sport", "zombie_04_male_black", "zombie_05_female_sport_brown","zombie_06_male_casual","zombie_07_police","zombie_08_male_fat","zombie_09_soldier_A",
		"zombie_10_soldier_A_armor", "zombie_11_soldier_big", "zombie_12_soldier_big_bomber", "zombie_13_ghoul", "zombie_14_ghoul_fire", "zombie_15_ghoul_firetoss", 
		"zombie_16_puker_female_sport","zombie_17_puker_old_man","zombie_18_puker_female_brown","zombie_19_puker_male_black",
		"zombie_20_dog_A", "zombie_21_dog_B", "zombie_22_dog_C","zombie_23_Boss_A","zombie_24_Boss_B","zombie_25_Boss_C","zombie_26_puker_armor","zombie_27_puker_male_fat",
		"zombie_28_puker_soldier_big"};

	/// <summary>
	/// A value of 1 or 2 makes locations 0 to 4 visible in DisplayMissions, and 0 hides the
	/// location. The single 2 marks where BossMission places the boss unless its roll moves it.
	/// With the declared values, two locations are shown, two are hidden and one is the boss
	/// candidate. GenerateDifficulty passes this array to RandFuncs.Shuffle only above player level
	/// 1. At level 1 or below the declared order stands, so locations 0, 1 and 4 are shown.
	/// </summary>
	public int[] mission_shown = new int[]{1,1,0,0,2};

	/// <summary>
	/// Holds the difficulty of each location: 0 for easy, 1 for medium and 2 for hard, matching the
	/// branch comments in GenerateDifficulty. The declared values never survive a run, because
	/// GenerateDifficulty assigns a new array each time. BossMission later forces the boss slot to
	/// 1.
	/// </summary>
	public int[] mission_difficulty = new int[]{0,0,1,1,1,2,2} ;
	/// <summary>
	/// RegularMission switches on this value, and its cases cover levels 0 to 35.
	/// GenerateDifficulty writes every slot from the player level and that slot's difficulty.
	/// BossMission then sets the boss slot to the player level itself.
	/// </summary>
	public int[] mission_level = new int[]{0,1,2,3,4,5,6} ;
	/// <summary>
	/// Root object of each map location, found by scene path in Awake. Index n is the object named
	/// location_0n. SelectMissionType and BossMission read the child named Label under it.
	/// </summary>
	public GameObject[] locations = new GameObject[7];
	/// <summary>
	/// Scale tween on each location's Background. GenerateDifficulty and BossMission both set it
	/// from 80x80 to 93x92, whatever the difficulty.
	/// </summary>
	public TweenScale[] icon_size = new TweenScale[7];
	/// <summary>
	/// Colour tween on the same Background. Regular locations get the same colour for from and to,
	/// so their icon does not change colour. Only the boss icon animates, from dark grey to red.
	/// </summary>
	public TweenColor[] icon_color = new TweenColor[7];

	/// <summary>
	/// Smoke material of each location, tinted through the _TintColor property to the location's
	/// difficulty colour. Awake reads these through renderer.material, which gives each renderer
	/// its own material instance in Unity. Tinting one location's smoke therefore leaves the others
	/// unchanged.
	/// </summary>
	public Material[] smoke_mat = new Material[7];

	/// <summary>
	/// Shown in place of location 5 or 6 while that location is locked. DisplayMissions always sets
	/// each blocker to the opposite state of its location.
	/// </summary>
	public GameObject location_5_blocker;
	public GameObject location_6_blocker;

	/// <summary>
	/// The label under each location. SelectMissionType looks each one up again on every call and
	/// writes the localized mission-type name into it.
	/// </summary>
	public UILabel[] location_label = new UILabel[7];

	/// <summary>
	/// Index of the mission_shown entry that holds 2. If no entry holds 2, the value from the
	/// previous run (0 at first) remains.
	/// </summary>
	public int boss_location;
	/// <summary>
	/// The location that actually receives the boss. It is boss_location, or location 5 or 6 after
	/// the random roll at player levels above 10.
	/// </summary>
	public int selected_boss_location;
	
	/// <summary>
	/// Holds the last roll from BossMission. Only the values 0 and 1 move the boss away from
	/// boss_location.
	/// </summary>
	public int random_boss_select;

	public UILabel boss_label;
	
	public bool easy_mission_on;
	public bool easy_mission_found;
	public bool hard_mission_on;
	public bool hard_mission_found;
	
	/// <summary>
	/// Experience and cash reward per location. Every level case in RegularMission writes 0 to both
	/// of these arrays.
	/// </summary>
	public int[] xp_reward_mission = new int[7];
	public int[] cash_reward_mission = new int[7];
	
	/// <summary>
	/// Raw roll per location, from 0 to 5, in the order ATTACK, SURVIVE, GATHER, RESCUE, DEFEND,
	/// SNIPER. After any reroll, SelectMissionType turns it into the name stored in type_mission.
	/// </summary>
	public int[] mission_type_select = new int[7];
	
	/// <summary>
	/// RegularMission and CreateDescription branch on these exact strings. BossMission adds "BOSS",
	/// which has no case in RegularMission's type switch or in the description switch. A boss slot
	/// therefore keeps its level defaults and takes its description from the separate BOSS check.
	/// </summary>
	public string[] type_mission = new string[7];

	
	/// <summary>
	/// The number of zombies on screen for each location. The level block sets it, and the SNIPER
	/// case lowers it.
	/// </summary>
	public int[] zombie_onscreen_mission = new int[7];

	/// <summary>
	/// Six enemy prefab slots per location, all filled by RegularMission. Resources.Load returns
	/// null for a name it cannot find, and the "as" cast yields null for an asset that is not a
	/// GameObject. A bad name therefore leaves a null slot here rather than throwing.
	/// </summary>
	public GameObject[] zombie_1_mission = new GameObject[7];
	public GameObject[] zombie_2_mission = new GameObject[7];
	public GameObject[] zombie_3_mission = new GameObject[7];
	public GameObject[] zombie_4_mission = new GameObject[7];
	public GameObject[] zombie_5_mission = new GameObject[7];
	public GameObject[] zombie_6_mission = new GameObject[7];
	
	/// <summary>
	/// Variant number 0, 1 or 2 for the prefab in the slot with the same number. Every level below
	/// 10 uses 0 in all six slots.
	/// </summary>
	public int[] zombie_1_color = new int[7];
	public int[] zombie_2_color = new int[7];
	public int[] zombie_3_color = new int[7];
	public int[] zombie_4_color = new int[7];
	public int[] zombie_5_color = new int[7];
	public int[] zombie_6_color = new int[7];
	
	
	/// <summary>
	/// The number of zombies present when the mission starts. The RESCUE and DEFEND cases rewrite
	/// it, and SNIPER always sets it to 0.
	/// </summary>
	public int[] zombie_prespawn_amount = new int[7];
	/// <summary>
	/// The total enemy count for the mission. It is fixed at 8 or 10 up to level 2 and drawn at
	/// random from level 3 onward.
	/// </summary>
	public int[] total_enemies_mission = new int[7];
	/// <summary>
	/// Written only for SURVIVE and RESCUE. For other types the slot keeps whatever an earlier run
	/// stored.
	/// </summary>
	public float[] time_mission = new float[7];
	/// <summary>
	/// Weapon number recommended for the mission. The level block sets a default that only the
	/// "BOSS" type keeps, because every other type case replaces it.
	/// </summary>
	public int[] recommended_weapon = new int[7];
	/// <summary>
	/// Set by level and overridden by SURVIVE and GATHER. The values 0 to 3 are used.
	/// </summary>
	public int[] zombie_speed_type = new int[7];
	/// <summary>
	/// The level defaults run from 10000 at levels 0 and 1 down to single digits. They do not fall
	/// evenly: level 15 uses 12 after level 14 uses 10. SURVIVE and GATHER usually lower the value
	/// further.
	/// </summary>
	public int[] zombie_angry_ratio = new int[7];
	
	public int[] dogs_onscreen_mission = new int[7];
	public GameObject[] dog_0_mission = new GameObject[7];
	public GameObject[] dog_1_mission = new GameObject[7];
	
	/// <summary>
	/// Written only for GATHER. It starts at 1 item and climbs to 4 from level 25 onward.
	/// </summary>
	public int[] gather_item_amount = new int[7];
	
	/// <summary>
	/// Written only for RESCUE. It starts at 1 soldier and becomes 2 from level 4 and 3 from level
	/// 10.
	/// </summary>
	public int[] soldier_rescue_amount = new int[7];

	/// <summary>
	/// Written only for SNIPER, with the value 0, 1 or 2. It is 0 up to level 3, 1 from level 4,
	/// and 2 from level 12, except that levels 15 and 16 go back to 1.
	/// </summary>
	public int[] sniper_target_distance = new int[7];

	/// <summary>
	/// Written for DEFEND and SNIPER, and every case that writes it uses 500.
	/// </summary>
	public float[] defend_target_health = new float[7];
	
	/// <summary>
	/// Awake overwrites these three colours, so values entered for them in the Inspector are not
	/// used.
	/// </summary>
	public Color32 color_white;
	public Color32 color_orange;
	public Color32 color_red;
	
	/// <summary>
	/// CreateDescription fills decription_mission_b with the text for the location's type. It fills
	/// decription_mission_all with the text to show: the same text, or the boss text for a "BOSS"
	/// slot. For a "BOSS" slot decription_mission_b is not rewritten and keeps its older text.
	/// </summary>
	public string[] decription_mission_all = new string[7];
	public string[] decription_mission_b = new string[7];
	public string temp_clear_type;
	/// <summary>
	/// Loop counter for CreateDescription. It is left at 7 after each call.
	/// </summary>
	public int descript_count;
	public int med_description_select;

	/// <summary>
	/// Caches the per-location UI references by absolute scene path. Unity runs Awake before Start,
	/// so the generator coroutine always finds these arrays filled. If a path no longer matches,
	/// GameObject.Find returns null, the chained GetComponent or renderer access throws, and the
	/// rest of Awake does not run.
	/// </summary>
	public virtual void Awake()
	{
		// The four lookups per location differ only in the two-digit suffix. Array index i must
		// stay paired with location_0i, because every later method uses one index for all the
		// arrays.
		locations[0] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00");
		icon_size[0] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00/Background").GetComponent<TweenScale>();
		icon_color[0] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00/Background").GetComponent<TweenColor>();
		smoke_mat[0] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00/smoke_warmap/Smoke").renderer.material;
		locations[1] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_01");
		icon_size[1] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_01/Background").GetComponent<TweenScale>();
		icon_color[1] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_01/Background").GetComponent<TweenColor>();
		smoke_mat[1] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_01/smoke_warmap/Smoke").renderer.material;
		locations[2] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_02");
		icon_size[2] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_02/Background").GetComponent<TweenScale>();
		icon_color[2] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_02/Background").GetComponent<TweenColor>();
		smoke_mat[2] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_02/smoke_warmap/Smoke").renderer.material;
		locations[3] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_03");
		icon_size[3] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_03/Background").GetComponent<TweenScale>();
		icon_color[3] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_03/Background").GetComponent<TweenColor>();
		smoke_mat[3] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_03/smoke_warmap/Smoke").renderer.material;
		locations[4] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_04");
		icon_size[4] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_04/Background").GetComponent<TweenScale>();
		icon_color[4] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_04/Background").GetComponent<TweenColor>();
		smoke_mat[4] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_04/smoke_warmap/Smoke").renderer.material;
		locations[5] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05");
		icon_size[5] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05/Background").GetComponent<TweenScale>();
		icon_color[5] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05/Background").GetComponent<TweenColor>();
		smoke_mat[5] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05/smoke_warmap/Smoke").renderer.material;
		locations[6] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06");
		icon_size[6] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06/Background").GetComponent<TweenScale>();
		icon_color[6] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06/Background").GetComponent<TweenColor>();
		smoke_mat[6] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06/smoke_warmap/Smoke").renderer.material;

		// Assigned in code, so GenerateDifficulty and BossMission always tint with these exact
		// RGBA values.
		color_white = new Color32(255, 255, 255, 255);
		color_orange = new Color32(255, 129, 15, 255);
		color_red = new Color32(255, 20, 20, 255);
		
		// The blockers for locations 5 and 6 are looked up here because DisplayMissions toggles
		// them directly.
		location_5_blocker = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05_blocker");
		location_6_blocker = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06_blocker");
	}
	
	/// <summary>
	/// Only launches the generator. The coroutine does the work, which lets it wait before
	/// building.
	/// </summary>
	public virtual void Start() {
		
		// StartCoroutine returns at the coroutine's first yield, so Start finishes before any
		// mission data exists.
		StartCoroutine (RunMissionGenerator());
		
	}
	
	/// <summary>
	/// The order of the steps matters. SelectMissionType reads the levels written by
	/// GenerateDifficulty, since SNIPER needs a level above 1. RegularMission needs both level and
	/// type. BossMission must follow the regular pass because it overwrites one slot and runs
	/// RegularMission on it again. CreateDescription needs the final types, including "BOSS".
	/// DisplayMissions needs mission_shown after its shuffle.
	/// </summary>
	public virtual IEnumerator RunMissionGenerator()
	{
		// Waits 0.15 s before building.
		yield return new WaitForSeconds (0.15f);
		
		// Rolls new difficulties and levels for all seven slots and recolours every icon and smoke
		// material.
		GenerateDifficulty ();
		
		// Each call also rewrites that location's map label. All seven labels therefore match the
		// new types before BossMission replaces one of them.
		SelectMissionType (0);
		SelectMissionType (1);
		SelectMissionType (2);
		SelectMissionType (3);
		SelectMissionType (4);
		SelectMissionType (5);
		SelectMissionType (6);
		
		// Each call also writes Stuff.boss_prefab, boss_health and boss_angry. After this block
		// they hold the values for location 6's level, unless BossMission runs RegularMission once
		// more.
		RegularMission (0);
		RegularMission (1);
		RegularMission (2);
		RegularMission (3);
		RegularMission (4);
		RegularMission (5);
		RegularMission (6);
		
		// Does nothing unless Stuff.boss_mission_count is above 3. In that case it replaces one
		// location with a boss mission at the player's own level.
		BossMission ();
		
		// Runs after BossMission so that a "BOSS" slot gets the boss description.
		CreateDescription ();
		
		// Runs last among the build steps, once mission_shown has reached its final order for this
		// run.
		DisplayMissions ();
		
		// Raised only after labels, types and visibility are all written. Whatever reads this flag
		// sees a finished set.
		Stuff.language_has_changed_mapicons = true;
		
	}
	
	/// <summary>
	/// Polls two shared Stuff flags once per frame. Each flag is cleared before its work starts, so
	/// one raise triggers exactly one response.
	/// </summary>
	public virtual void Update()
	{
		
		if(Stuff.ReRunMissionGenerator == true)
		{
			Stuff.ReRunMissionGenerator = false;
			
			// Reruns the whole pipeline. Every location's difficulty, level, type, enemies and
			// visibility are rolled again, not only the part that changed.
			StartCoroutine (RunMissionGenerator());
		}
		
		if ( Stuff.language_has_changed_missiondescrip == true)
		{
			Stuff.language_has_changed_missiondescrip = false;
			
			// Only the description texts are rebuilt here. Map labels, written by
			// SelectMissionType and BossMission, are not refreshed by this branch.
			CreateDescription();
		}
		
	}
	
	/// <summary>
	/// Chooses how many locations get each difficulty from the player level, then turns each
	/// difficulty into a mission level. It also sets each icon's size tween, colour tween and smoke
	/// tint from the stored difficulty. The branches are tested in order, so player level 5 or
	/// above is the first case where boss_mission_count matters.
	/// </summary>
	public virtual void GenerateDifficulty()
	{
		
		
		// At level 1 or below all seven locations are easy. Combined with the unshuffled
		// mission_shown, this gives a fixed first map.
		if (Stuff.player_level <=1){
			mission_difficulty = new int[]{0,0,0,0,0,0,0};
		}
		else if (Stuff.player_level ==2){
			// Level 2 gives four easy and three medium locations, and no hard ones.
			mission_difficulty = new int[]{0, 0, 0, 0, 1, 1, 1};
		}
		else if (Stuff.player_level ==3 || Stuff.player_level ==4){
			// Levels 3 and 4 give three easy, three medium and one hard location.
			mission_difficulty = new int[]{0, 0, 0, 1, 1, 1, 2};
		}
		else if (Stuff.boss_mission_count > 3){
			// Level 5 or above with more than three boss missions gives two easy, four medium and
			// one hard location. BossMission will then also replace one slot with a boss.
			mission_difficulty = new int[]{0, 0, 1, 1, 1, 1, 2};
		}
		else{			
			mission_difficulty = new int[]{0, 0, 1, 1, 1, 2, 2};
		}
		
		
		// The tier arrays above set how many of each difficulty there are; RandFuncs.Shuffle is
		// applied afterwards to place them.
		RandFuncs.Shuffle(mission_difficulty);
		// The icon loop below reads its colours from Stuff.random_difficulties_SAVED rather than
		// from mission_difficulty.
		Stuff.random_difficulties_SAVED = mission_difficulty;
		
		// Shuffled only above level 1. At level 1 or below the visible locations stay those of the
		// declared order.
		if (Stuff.player_level > 1){
		 RandFuncs.Shuffle(mission_shown);
		}
		
		// A hard slot always gets player level + 1. At player level 35 that asks for level 36,
		// which has no case in RegularMission, so that slot's settings stay unchanged.
		for(int i = 0; i < 7; i++)
		{
			
			if(mission_difficulty[i] ==0) // EASY
			{
				// Stuff.player_level is assigned straight into an int array elsewhere in this
				// class, so it is an integer and both divisions truncate. Level 10 gives
				// Random.Range(5, 7), which yields 5 or 6. Level 4 gives Random.Range(2, 2), and
				// Unity returns the minimum when both bounds are equal, so the result is 2. Level
				// 1 gives Random.Range(0, 0), so the result is 0.
				mission_level[i] = Random.Range( Mathf.FloorToInt(Stuff.player_level/2), Mathf.FloorToInt(Stuff.player_level/2) + Mathf.RoundToInt(Stuff.player_level/5));	
				
				if (mission_level[i] <0)
					mission_level[i] =0;
			}
				
			else if(mission_difficulty[i] ==1) // MED
			{
				// The medium range runs from the level minus a sixth of it up to the level itself.
				// Level 12 gives Random.Range(10, 13), which yields 10, 11 or 12. Level 5 gives
				// Random.Range(5, 6), so the result is always 5.
				mission_level[i] = Random.Range( Stuff.player_level - Mathf.FloorToInt(Stuff.player_level/6), Stuff.player_level +1);
				
				if (mission_level[i] <0)
					mission_level[i] =0;
			}
				
			else if(mission_difficulty[i] ==2) // HARD
				mission_level[i] = Stuff.player_level +1;
				

				
		}
		
		// Uses the same scale tween for every location. Only the colour differs: white for easy,
		// orange for medium and red for hard. Because from and to are equal, the colour does not
		// animate.
		for(int i = 0; i < 7; i++)
		{
			// A value outside 0 to 2 matches no case, and that location's icon keeps its previous
			// tween settings and tint.
			switch(Stuff.random_difficulties_SAVED[i])
			{
			case 0:

				icon_size[i].from = new Vector3(80,80,1);
				icon_size[i].to = new Vector3(93,92,1);
				icon_color[i].from = color_white;
				icon_color[i].to = color_white;
				smoke_mat[i].SetColor("_TintColor", color_white);
			
				break;
				
			case 1:
			
	
				icon_size[i].from = new Vector3(80,80,1);
				icon_size[i].to = new Vector3(93,92,1);
				icon_color[i].from = color_orange;
				icon_color[i].to = color_orange;
				smoke_mat[i].SetColor("_TintColor", color_orange);
				break;
				
			case 2:

				icon_size[i].from = new Vector3(80,80,1);
				icon_size[i].to = new Vector3(93,92,1);
				icon_color[i].from = color_red;
				icon_color[i].to = color_red;
				smoke_mat[i].SetColor("_TintColor", color_red);
				break;
			}
			
		}	
		
	}
	
	/// <summary>
	/// Rolls one location's mission type, restricted by location, and writes the localized type
	/// name into the location's label. It reads mission_level, so it must run after
	/// GenerateDifficulty.
	/// </summary>
	public virtual void SelectMissionType(int location_ID)
	{
		
		
		// The int overload yields 0 to 5, one number for each of the six types listed in the
		// switch below.
		mission_type_select[location_ID] = Random.Range(0,6);
		
		// Locations 0 and 2 never get DEFEND or SNIPER: a roll of 4 or 5 is redrawn from 0 to 3.
		// Each of the four remaining types ends up with a one-in-four chance. For example, ATTACK
		// gets 1/6 directly plus 2/6 × 1/4 from the redraw.
		if(location_ID ==0 || location_ID == 2)
		{
			if(mission_type_select[location_ID] == 4 || mission_type_select[location_ID] == 5)
				mission_type_select[location_ID] = Random.Range(0,4);
		}
		
		// Locations 1 and 6 never get SNIPER: a roll of 5 is redrawn from 0 to 4. Each of the five
		// remaining types ends up with a one-in-five chance.
		if(location_ID ==1 || location_ID ==6)
		{
			if(mission_type_select[location_ID] ==5)
				mission_type_select[location_ID] = Random.Range(0,5);
				
		}
		
		switch(mission_type_select[location_ID])
		{
		case 0:
			type_mission[location_ID] = "ATTACK";
			break;
		case 1:
			type_mission[location_ID] = "SURVIVE";
			break;
		case 2:
			type_mission[location_ID] = "GATHER";
			break;
		case 3:
			type_mission[location_ID] = "RESCUE";
			break;
		case 4:
			type_mission[location_ID] = "DEFEND";
			break;
		case 5:
			// Only locations 3, 4 and 5 can reach this case. Even there it becomes SNIPER only
			// when the level from GenerateDifficulty is above 1; otherwise it becomes ATTACK.
			if (mission_level[location_ID] >1)
				type_mission[location_ID] = "SNIPER";
			else type_mission[location_ID] = "ATTACK";
			break;
		}
		
		//assign mission type to text on map
		location_label[location_ID] = locations[location_ID].transform.Find("Label").GetComponent<UILabel>();
		// The label text comes from the type, not from the raw roll. A type string outside these
		// six leaves the label unchanged.
		switch(type_mission[location_ID])
		{
		case "ATTACK":
			location_label[location_ID].text = Language.Get("MISSIONTYPE_ATTACK");
			break;
		case "SURVIVE":
			location_label[location_ID].text = Language.Get("MISSIONTYPE_SURVIVE");
			break;
		case "GATHER":
			location_label[location_ID].text = Language.Get("MISSIONTYPE_GATHER");
			break;
		case "RESCUE":
			// The RESCUE type is shown with the MISSIONTYPE_PROTECT key.
			location_label[location_ID].text = Language.Get("MISSIONTYPE_PROTECT");
			break;
		case "DEFEND":
			location_label[location_ID].text = Language.Get("MISSIONTYPE_DEFEND");
			break;
		case "SNIPER":
			location_label[location_ID].text = Language.Get("MISSIONTYPE_SNIPER");
			break;
		}	
	}
	
	/// <summary>
	/// Writes one location's settings from mission_level and type_mission in two layers. The level
	/// block sets the prefabs, variants, counts, speed type, angry ratio, enemy total and a default
	/// weapon. The type switch then overrides some of these and sets the fields specific to that
	/// type. Fields the chosen type does not touch keep whatever that slot held before. A level
	/// with no case, negative or above 35, leaves every array unchanged for that slot.
	/// </summary>
	public virtual void RegularMission(int location_RM)
	{
		// The cases are laid out in ascending level order, and every one of them rewrites all six
		// prefab slots and all six colour slots.
		switch(mission_level[location_RM])
		{
		// Level 0 loads prefabs 0 to 5 in order, with no prespawned zombies, 7 on screen, a total
		// of 8 enemies and an angry ratio of 10000.
		case 0:
			
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] = Resources.Load (zombie_array[0]) as GameObject;
			zombie_2_mission[location_RM] = Resources.Load (zombie_array[1]) as GameObject;
			zombie_3_mission[location_RM] = Resources.Load (zombie_array[2]) as GameObject;
			zombie_4_mission[location_RM] = Resources.Load (zombie_array[3]) as GameObject;
			zombie_5_mission[location_RM] = Resources.Load (zombie_array[4]) as GameObject;
			zombie_6_mission[location_RM] = Resources.Load (zombie_array[5]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 0;
			zombie_onscreen_mission[location_RM] = 7;
			zombie_speed_type[location_RM] = 0;
		
			zombie_angry_ratio[location_RM] = 10000;
			total_enemies_mission[location_RM] = 8;
			
			//boss
			Stuff.boss_prefab = Resources.Load(zombie_array[7]) as GameObject;
			Stuff.boss_health = 500;
			Stuff.boss_angry = false;
			
			// This default survives only when the type switch has no matching case, which for the
			// types set in this class means "BOSS".
			recommended_weapon[location_RM] = 9;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// These overrides are applied on top of the level block. SURVIVE and GATHER reset
			// speed and angry ratio; RESCUE, DEFEND and SNIPER reset the prespawn count; SNIPER
			// also lowers the on-screen count. "BOSS" matches nothing here.
			case "ATTACK":
				recommended_weapon[location_RM] = 2;
			
				break;
			case "SURVIVE":
				time_mission[location_RM] = 60;
				zombie_speed_type[location_RM] = 0;
				zombie_angry_ratio[location_RM] = 10000;
				recommended_weapon[location_RM] = 2;
			
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 1;
				zombie_speed_type[location_RM] = 0;
				zombie_angry_ratio[location_RM] = 10000;
				recommended_weapon[location_RM] = 2;
				
			
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 60;
				// At levels 0 and 1, RESCUE is timed at 60 like SURVIVE and needs one soldier. The
				// prespawn line writes the same 0 that the level block already set.
				soldier_rescue_amount[location_RM] = 1;
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 2;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 0;				
				recommended_weapon[location_RM] = 2;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 0;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 8;
				zombie_onscreen_mission[location_RM] = 6;
				break;
	
			}
			
			
			
			break;	
		// Level 1 is identical to level 0 except that 8 zombies are on screen instead of 7.
		case 1:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] = Resources.Load (zombie_array[0]) as GameObject;
			zombie_2_mission[location_RM] = Resources.Load (zombie_array[1]) as GameObject;
			zombie_3_mission[location_RM] = Resources.Load (zombie_array[2]) as GameObject;
			zombie_4_mission[location_RM] = Resources.Load (zombie_array[3]) as GameObject;
			zombie_5_mission[location_RM] = Resources.Load (zombie_array[4]) as GameObject;
			zombie_6_mission[location_RM] = Resources.Load (zombie_array[5]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 0;
			zombie_onscreen_mission[location_RM] = 8;
			zombie_speed_type[location_RM] = 0;
		
			zombie_angry_ratio[location_RM] = 10000;
			total_enemies_mission[location_RM] = 8;
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[7]) as GameObject;
			Stuff.boss_health = 500;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 9;

			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 2;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 60;
				zombie_speed_type[location_RM] = 0;
				zombie_angry_ratio[location_RM] = 10000;
				recommended_weapon[location_RM] = 2;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 1;
				zombie_speed_type[location_RM] = 0;
				zombie_angry_ratio[location_RM] = 10000;
				recommended_weapon[location_RM] = 2;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 60;
				soldier_rescue_amount[location_RM] = 1;
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 2;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 0;				
				recommended_weapon[location_RM] = 2;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 0;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 8;
				zombie_onscreen_mission[location_RM] = 6;
				break;
	
			}
			
			
			break;
		// Level 2 is the first with prespawned zombies, two of them, and a lower angry ratio of
		// 300. The total rises to 10 and the boss to 700 health.
		case 2:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] = Resources.Load (zombie_array[0]) as GameObject;
			zombie_2_mission[location_RM] = Resources.Load (zombie_array[1]) as GameObject;
			zombie_3_mission[location_RM] = Resources.Load (zombie_array[2]) as GameObject;
			zombie_4_mission[location_RM] = Resources.Load (zombie_array[3]) as GameObject;
			zombie_5_mission[location_RM] = Resources.Load (zombie_array[4]) as GameObject;
			zombie_6_mission[location_RM] = Resources.Load (zombie_array[5]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 2;
			zombie_onscreen_mission[location_RM] = 8;
			zombie_speed_type[location_RM] = 0;
		
			zombie_angry_ratio[location_RM] = 300;
			total_enemies_mission[location_RM] = 10;
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[7]) as GameObject;
			// The boss prefab is still index 7 here; only the health goes up to 700.
			Stuff.boss_health = 700;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 9;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// From level 2 the weapon defaults change: ATTACK, SURVIVE and GATHER recommend 3,
			// while RESCUE and DEFEND recommend 4.
			case "ATTACK":
				recommended_weapon[location_RM] = 3;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 60;
				// From this level SURVIVE and GATHER use speed type 1, while the other types keep
				// the level's speed type 0.
				zombie_speed_type[location_RM] = 1;
				zombie_angry_ratio[location_RM] = 300;
				recommended_weapon[location_RM] = 3;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 1;
				zombie_speed_type[location_RM] = 1;
				zombie_angry_ratio[location_RM] = 300;
				recommended_weapon[location_RM] = 3;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 60;
				soldier_rescue_amount[location_RM] = 1;
				zombie_prespawn_amount[location_RM] = 2;
				
				recommended_weapon[location_RM] = 4;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 2;				
				recommended_weapon[location_RM] = 4;
				
				break;
				
			// SelectMissionType allows SNIPER from level 2. This case uses no prespawn, 6 zombies
			// on screen, weapon 8 and distance 0.
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 0;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 8;
				zombie_onscreen_mission[location_RM] = 6;
				break;
	
			}
			
			
			break;
		// Slot 4 loads index 6 instead of 3. The enemy total becomes random here: Random.Range(12,
		// 16) gives 12 to 15.
		case 3:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] = Resources.Load (zombie_array[0]) as GameObject;
			zombie_2_mission[location_RM] = Resources.Load (zombie_array[1]) as GameObject;
			zombie_3_mission[location_RM] = Resources.Load (zombie_array[2]) as GameObject;
			zombie_4_mission[location_RM] = Resources.Load (zombie_array[6]) as GameObject;
			zombie_5_mission[location_RM] = Resources.Load (zombie_array[4]) as GameObject;
			zombie_6_mission[location_RM] = Resources.Load (zombie_array[5]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 3;
			zombie_onscreen_mission[location_RM] = 10;
			zombie_speed_type[location_RM] = 0;
		
			zombie_angry_ratio[location_RM] = 30;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(12,16);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[7]) as GameObject;
			// The boss is still index 7, now with 1200 health.
			Stuff.boss_health = 1200;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 5;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 4;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 60;
				zombie_speed_type[location_RM] = 1;
				zombie_angry_ratio[location_RM] = 30;
				recommended_weapon[location_RM] = 4;
				
				break;
			case "GATHER":
				
				// GATHER needs two items from this level until level 9.
				gather_item_amount[location_RM] = 2;
				zombie_speed_type[location_RM] = 1;
				zombie_angry_ratio[location_RM] = 30;
				recommended_weapon[location_RM] = 4;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 60;
				soldier_rescue_amount[location_RM] = 1;
				zombie_prespawn_amount[location_RM] = 3;
				
				recommended_weapon[location_RM] = 4;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 3;				
				recommended_weapon[location_RM] = 4;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 0;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				// SNIPER switches to weapon 10 with 7 zombies on screen.
				recommended_weapon[location_RM] = 10;
				zombie_onscreen_mission[location_RM] = 7;
				break;
	
			}
			
			
			break;
			
		// Slot 1 loads index 6 and slot 6 loads index 20, the first regular use of an index above
		// 8. Prespawn becomes 4, the angry ratio 15, and the total is 15 to 18.
		case 4:
			
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[6]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[1]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[2]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[3]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[4]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[20]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 4; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 10;
			zombie_speed_type[location_RM] = 0;
			zombie_angry_ratio[location_RM] = 15;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(15,19);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[7]) as GameObject;
			// At 1500 health this is the first level whose boss is angry. The flag is set anew by
			// each level and does not stay on: level 5 clears it again.
			Stuff.boss_health = 1500;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 5;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// From level 4 the ATTACK, SURVIVE and DEFEND cases recommend weapon 9, and GATHER and
			// RESCUE recommend weapon 4.
			case "ATTACK":
				recommended_weapon[location_RM] = 9;
				
				break;
			case "SURVIVE":
				// SURVIVE lasts 70 here, up from 60 at lower levels, with speed type 1 and angry
				// ratio 15.
				time_mission[location_RM] = 70;
				zombie_speed_type[location_RM] = 1;
				zombie_angry_ratio[location_RM] = 15;
				recommended_weapon[location_RM] = 9;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 2;
				zombie_speed_type[location_RM] = 1;
				zombie_angry_ratio[location_RM] = 15;
				recommended_weapon[location_RM] = 4;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 70;
				// RESCUE needs two soldiers from this level until level 9 and lasts 70.
				soldier_rescue_amount[location_RM] = 2;
				zombie_prespawn_amount[location_RM] = 4;
				
				recommended_weapon[location_RM] = 4;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 9;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				// SNIPER distance becomes 1 from here, with 8 zombies on screen.
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 10;
				zombie_onscreen_mission[location_RM] = 8;
				break;
	
			}
			
			
			break;
			
		// Slots 1 to 3 load indices 6, 0 and 7, and the speed type becomes 3. The total is
		// Random.Range(17, 21), which gives 17 to 20.
		case 5:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[6]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[0]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[7]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[3]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[4]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[5]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 4; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 10;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 12;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(17,21);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[8]) as GameObject;
			// The boss changes to index 8 with 1700 health and is not angry.
			Stuff.boss_health = 1700;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 11;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 9;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 80;
				zombie_speed_type[location_RM] = 3;
				zombie_angry_ratio[location_RM] = 10;
				// SURVIVE lasts 80 with speed type 3 and angry ratio 10, and recommends weapon 30
				// while the level default is 11.
				recommended_weapon[location_RM] = 30;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 2;
				zombie_speed_type[location_RM] = 3;
				zombie_angry_ratio[location_RM] = 10;
				recommended_weapon[location_RM] = 4;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 80;
				soldier_rescue_amount[location_RM] = 2;
				// RESCUE and DEFEND raise prespawn to 6, above the level's 4, and both recommend
				// weapon 9.
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 9;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 6;				
				recommended_weapon[location_RM] = 9;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 10;
				zombie_onscreen_mission[location_RM] =8;
				break;
	
			}
			break;
		// Besides the random slot 2, the fixed slots load 6, 7, 2, 4 and 5. On screen rises to 12,
		// and the total is Random.Range(18, 25), which gives 18 to 24.
		case 6:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[6]) as GameObject;
			// The int overload of Random.Range excludes the max: the index is 0 or 1, never 2.
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(0,2)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[7]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[2]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[4]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[5]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 4; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 12;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 9;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(18,25);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[8]) as GameObject;
			// The boss is still index 8, now with 2000 health and angry.
			Stuff.boss_health = 2000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 12;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 5;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 90;
				// SURVIVE and GATHER use speed type 2 here although the level block sets 3. They
				// use 2 in every later case too.
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 8;
				recommended_weapon[location_RM] = 30;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 2;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 8;
				recommended_weapon[location_RM] = 5;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 90;
				soldier_rescue_amount[location_RM] = 2;
				// RESCUE prespawns 8, while DEFEND at this level prespawns 6 and recommends weapon
				// 30.
				zombie_prespawn_amount[location_RM] = 8;
				recommended_weapon[location_RM] = 5;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 6;				
				recommended_weapon[location_RM] = 30;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 10;
				zombie_onscreen_mission[location_RM] = 9;
				break;
	
			}
			break;
		// Slot 2 draws index 16 or 17, slot 4 draws index 20 or 21, and slot 5 loads index 8.
		// Prespawn is 8, 14 are on screen, and the total is 21 to 27.
		case 7:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[6]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,18)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[7]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(20,22)]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[8]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[5]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 14;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(21,28);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[9]) as GameObject;
			// The boss moves to index 9 with 2500 health and is not angry.
			Stuff.boss_health = 2500;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 12;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// ATTACK, SURVIVE and DEFEND recommend weapon 11. GATHER and RESCUE recommend 5, and
			// SURVIVE lasts 100.
			case "ATTACK":
				recommended_weapon[location_RM] = 11;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 100;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 11;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 2;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 5;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 100;
				soldier_rescue_amount[location_RM] = 2;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 5;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 6;				
				recommended_weapon[location_RM] = 11;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 10;
				// SNIPER shows 10 zombies on screen from this level onward.
				zombie_onscreen_mission[location_RM] = 10;
				break;
	
			}
			break;
	
		// Every slot is random at this level. Slot 1 draws from 0 to 3, slots 2 and 3 from 16 to
		// 19, slot 4 from 20 to 21, slot 5 from 6 to 8 and slot 6 from 4 to 7. Slots 2 and 3 are
		// drawn separately, so they can load the same prefab.
		case 8:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(0,4)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,20)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,20)]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(20,22)]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(6,9)]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(4,8)]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 6;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(25,31);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[9]) as GameObject;
			// The boss is still index 9, now with 3000 health and angry. The total is 25 to 30,
			// with 15 on screen.
			Stuff.boss_health = 3000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 16;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// Weapon 12 is recommended for ATTACK, SURVIVE, GATHER and RESCUE, and 11 for DEFEND.
			// SURVIVE lasts 110.
			case "ATTACK":
				recommended_weapon[location_RM] = 12;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 110;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 12;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 2;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 12;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 110;
				soldier_rescue_amount[location_RM] = 2;
				zombie_prespawn_amount[location_RM] = 6;
				recommended_weapon[location_RM] = 12;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 6;				
				recommended_weapon[location_RM] = 11;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				// SNIPER recommends weapon 13 from this level through level 18.
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 10;
				break;
	
			}
			break;
		// Slot 1 is fixed at index 9. Slots 2 to 4 each draw from 16 to 19, slot 5 from 5 to 8 and
		// slot 6 from 4 to 8. Prespawn drops back to 6 and on screen to 12 compared with level 8,
		// and the total is 28 to 32.
		case 9:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,20)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,20)]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,20)]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(5,9)]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(4,9)]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 6; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 12;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 6;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(28,33);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[10]) as GameObject;
			// The boss moves to index 10 with 3500 health.
			Stuff.boss_health = 3500;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 6;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// ATTACK, SURVIVE and DEFEND recommend weapon 16, GATHER and RESCUE recommend 12, and
			// SURVIVE lasts 120.
			case "ATTACK":
				recommended_weapon[location_RM] = 16;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 120;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 16;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 2;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 12;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 120;
				soldier_rescue_amount[location_RM] = 2;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 12;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				// DEFEND prespawns only 4, below the level's 6.
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 16;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 10;
				break;
	
			}
			break;
			
		// Level 10 is the first with non-zero colour variants, with variant 1 in slots 2 to 4.
		// Slots 2 and 3 each draw from 0 to 4, slot 4 from 2 to 6, slot 5 from 5 to 9 and slot 6
		// from 4 to 8. The total is 30 to 35.
		case 10:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(0,5)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(0,5)]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(2,7)]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(5,10)]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(4,9)]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 1;
			zombie_3_color[location_RM] = 1;
			zombie_4_color[location_RM] = 1;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 14;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 6;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(30,36);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[10]) as GameObject;
			// The boss is still index 10, now with 4000 health and not angry.
			Stuff.boss_health = 4000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 6;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 16;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 120;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 6;
				
				break;
			case "GATHER":
				
				// GATHER needs three items from this level until level 24.
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 6;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 120;
				// RESCUE needs three soldiers from this level onward and prespawns 6.
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 6;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 6;				
				recommended_weapon[location_RM] = 16;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 10;
				break;
	
			}
			
			break;
		// Slot 1 draws index 20 or 21. Slots 2 to 5 draw from ranges that start at 1, 2, 3 and 4
		// and all end at 6. Slot 6 draws from 7 to 9, and slots 2 to 4 use variant 1.
		case 11:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(20,22)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(1,7)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(2,7)]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(3,7)]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(4,7)]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(7,10)]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 1;
			zombie_3_color[location_RM] = 1;
			zombie_4_color[location_RM] = 1;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 12;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 5;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(30,36);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[10]) as GameObject;
			// The boss is still index 10, now with 5000 health and angry. The total is 30 to 35,
			// with 12 on screen.
			Stuff.boss_health = 5000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 17;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 6;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 130;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 6;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				// GATHER recommends weapon 31, as DEFEND does, while ATTACK, SURVIVE and RESCUE
				// recommend 6. SURVIVE lasts 130 with angry ratio 4.
				recommended_weapon[location_RM] = 31;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 130;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 6;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 31;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 10;
				break;
	
			}
			
			break;
		// Slot 1 draws from 2 to 8 with variant 1. The other slots are fixed at 21, 20, 9, 9 and
		// 10, so slots 4 and 5 load the same prefab. The total is 33 to 38.
		case 12:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(2,9)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[21]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[20]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 1;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 14;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(33,39);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[11]) as GameObject;
			// The boss moves to index 11 with 6000 health.
			Stuff.boss_health = 6000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 17;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 31;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 140;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 31;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 31;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 140;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 6;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 31;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				// SNIPER distance becomes 2 for the first time.
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 10;
				break;
	
			}
			break;
		// Slot 1 draws from 4 to 8 with variant 1, slot 2 from 16 to 19 and slot 6 from 9 to 10.
		// The fixed slots load 20, 9 and 10. Prespawn is 6, and the total is Random.Range(35, 40),
		// which gives 35 to 39.
		case 13:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(4,9)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,20)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[20]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(9,11)]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 1;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 6; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 14;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(35,40);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[11]) as GameObject;
			// The boss is still index 11, now with 7000 health and not angry.
			Stuff.boss_health = 7000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 14;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 17;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 150;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 31;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 31;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 150;
				soldier_rescue_amount[location_RM] = 3;
				// RESCUE prespawns 5, a value no other level uses.
				zombie_prespawn_amount[location_RM] = 5;
				
				recommended_weapon[location_RM] = 17;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 17;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 10;
				break;
	
			}
			
			break;
		// Slot 4 draws from 17 to 19, a narrower range than slots 2 and 3, which draw from 16 to
		// 19. The angry ratio is 10 and the total is 35 to 39.
		case 14:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(4,9)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,20)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(16,20)]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(17,20)]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(9,11)]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 1;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			//amount
			zombie_prespawn_amount[location_RM] = 6; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 14;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 10;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(35,40);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[11]) as GameObject;
			// The boss is still index 11, now with 8000 health and angry.
			Stuff.boss_health = 8000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 14;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// Weapon 17 goes to every type except GATHER, which recommends 31. SURVIVE lasts 160.
			case "ATTACK":
				recommended_weapon[location_RM] = 17;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 160;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 17;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 31;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 160;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 4;
				
				recommended_weapon[location_RM] = 17;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 17;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 10;
				break;
	
			}
			
			break;
		// Variant 2 appears for the first time, in slots 1 and 2. Slot 1 draws from 3 to 8 and
		// slot 2 from 0 to 6, and the rest load 9, 10, 10 and 11.
		case 15:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(3,9)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(0,7)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 2;
			zombie_2_color[location_RM] = 2;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 6; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 12;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 12;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(35,40);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[14]) as GameObject;
			// The boss moves to index 14 with 10000 health and is angry.
			Stuff.boss_health = 10000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 7;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 17;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 170;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 17;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 17;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 170;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 4;
				
				recommended_weapon[location_RM] = 17;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 17;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				// SNIPER distance is 1 again at levels 15 and 16 and returns to 2 from level 17.
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 11;
				break;
	
			}
			
			break;
		// Slots 3 to 5 all load index 13, and slot 6 draws from 17 to 19. Every variant is 0 again
		// at this level.
		case 16:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[22]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[21]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(17,20)]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(35,40);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[14]) as GameObject;
			// The boss is still index 14, now with 12000 health and angry.
			Stuff.boss_health = 12000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 7;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// Weapon 14 goes to every non-sniper type from this level through level 19, except
			// where a case names another number. SURVIVE lasts 180.
			case "ATTACK":
				recommended_weapon[location_RM] = 14;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 180;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 14;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 14;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 180;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 14;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 14;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 1;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 11;
				break;
	
			}
			
			break;
		// Uses the fixed line-up 22, 10, 10, 11, 11, 9, with variant 1 only in slot 6. The total
		// is Random.Range(37, 43), which gives 37 to 42.
		case 17:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[22]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 1;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 3;
			zombie_angry_ratio[location_RM] = 10;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(37,43);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[15]) as GameObject;
			// The boss moves to index 15 with 14000 health and is not angry.
			Stuff.boss_health = 14000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 7;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 14;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 190;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 14;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 14;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 190;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 14;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 14;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 11;
				break;
	
			}
			
			break;
		// Slots 1 and 3 each draw from 4 to 8 and slots 2 and 4 each draw from 7 to 9, with
		// variants 2, 2, 1 and 1 on those four slots. Slots 5 and 6 are fixed at 18 and 19.
		case 18:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(4,9)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(7,10)]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(4,9)]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(7,10)]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[18]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[19]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 2;
			zombie_2_color[location_RM] = 2;
			zombie_3_color[location_RM] = 1;
			zombie_4_color[location_RM] = 1;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(37,43);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[15]) as GameObject;
			// The boss is still index 15, now with 16000 health. The default weapon becomes 18.
			Stuff.boss_health = 16000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 18;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 14;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 200;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 14;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 14;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 200;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 14;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 14;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 13;
				zombie_onscreen_mission[location_RM] = 11;
				break;
	
			}
			
			break;
		// Slots 1 to 4 load 13, 13, 14 and 14. Slots 5 and 6 draw from 6 to 8 and from 9 to 10,
		// both with variant 1.
		case 19:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(6,9)]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(9,11)]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 1;
			zombie_6_color[location_RM] = 1;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 14;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 10;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(37,43);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[15]) as GameObject;
			// The boss is still index 15, now with 18000 health and angry.
			Stuff.boss_health = 18000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 18;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 14;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 200;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 14;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 32;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 200;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 14;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 32;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				// SNIPER recommends weapon 19 from this level through level 35, with 11 zombies on
				// screen here.
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 11;
				break;
	
			}
			
			break;
		// Uses a fully fixed line-up of 9, 10, 10, 11, 12 and 15, with variant 1 in slots 1 and 2.
		case 20:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 1;
			zombie_2_color[location_RM] = 1;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(37,43);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[23]) as GameObject;
			// From here the boss prefab comes from indices 23 to 25. Every lower level used an
			// index from 7 to 15. Health is 20000.
			Stuff.boss_health = 20000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 18;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			// ATTACK and RESCUE recommend weapon 18, while SURVIVE, GATHER and DEFEND recommend
			// 32.
			case "ATTACK":
				recommended_weapon[location_RM] = 18;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 200;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 32;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 32;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 200;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 18;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 32;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
		// Slot 1 loads index 22, followed by 13, 13, 14, 14 and 15, all with variant 0. On screen
		// drops to 12.
		case 21:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[22]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 12;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(37,43);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[23]) as GameObject;
			// The boss is still index 23, now with 22000 health. SURVIVE lasts 210 from this level
			// through level 23.
			Stuff.boss_health = 22000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 19;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 18;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 210;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 32;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 6;
				recommended_weapon[location_RM] = 32;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 210;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 6;
				
				recommended_weapon[location_RM] = 18;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 18;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			
			break;
		// Slot 2 loads index 19, and slots 3 and 4 load index 10 with variant 1.
		case 22:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[22]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[19]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 1;
			zombie_4_color[location_RM] = 1;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 14;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(37,43);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[23]) as GameObject;
			// The boss is still index 23, now with 24000 health and angry.
			Stuff.boss_health = 24000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 19;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 18;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 210;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 32;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 32;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 210;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 19;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 18;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
		// The total becomes Random.Range(40, 46), which gives 40 to 45, and every later level
		// keeps this range. Slots 2 and 3 use variant 2.
		case 23:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[22]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[8]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 2;
			zombie_3_color[location_RM] = 2;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 12;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 10;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[23]) as GameObject;
			// The boss is still index 23, now with 26000 health and angry. The default weapon
			// becomes 21.
			Stuff.boss_health = 26000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 21;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 18;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 210;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 19;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 19;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 210;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 19;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 18;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
		// Uses the fixed line-up 9, 10, 11, 12, 14 and 15, with variant 1 in the first three
		// slots.
		case 24:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 1;
			zombie_2_color[location_RM] = 1;
			zombie_3_color[location_RM] = 1;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 12;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[24]) as GameObject;
			// The boss moves to index 24 with 28000 health. SURVIVE lasts 220 from here through
			// level 26.
			Stuff.boss_health = 28000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 21;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 21;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 220;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 19;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 3;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 19;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 220;
				soldier_rescue_amount[location_RM] = 3;
				// RESCUE prespawns 10, the highest prespawn count in any case.
				zombie_prespawn_amount[location_RM] = 10;
				
				recommended_weapon[location_RM] = 19;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 21;
				
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
		// Slots 1 and 6 both load index 13, and only slot 1 uses variant 2.
		case 25:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[13]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 2;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 0;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 12;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[24]) as GameObject;
			// The boss is still index 24, now with 30000 health, and the default weapon becomes
			// 20.
			Stuff.boss_health = 30000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 20;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 21;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 220;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 21;
				
				break;
			case "GATHER":
				
				// GATHER needs four items from this level onward.
				gather_item_amount[location_RM] = 4;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 19;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 220;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 19;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 21;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
		// Uses indices 9, 9, 10, 11 and 12, with variant 2 in slots 1 and 5.
		case 26:
			
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[9]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			// Index 26 is used for the first time.
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[26]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 2;
			zombie_2_color[location_RM] = 1;
			zombie_3_color[location_RM] = 1;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 2;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 14;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[24]) as GameObject;
			// The boss is still index 24, now with 32000 health and angry.
			Stuff.boss_health = 32000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 20;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 21;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 220;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 21;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 4;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 21;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 220;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 19;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 21;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
			
		// Slot 1 draws index 21 or 22, and slots 2 and 3 both load index 8 but with variants 1 and
		// 2.
		case 27:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(21,23)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[8]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[8]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			// Index 27 is used for the first time.
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[27]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 1;
			zombie_3_color[location_RM] = 2;
			zombie_4_color[location_RM] = 1;
			zombie_5_color[location_RM] = 2;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 8;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[25]) as GameObject;
			// The boss moves to index 25 with 34000 health, and it stays there for every higher
			// level. The default weapon becomes 22.
			Stuff.boss_health = 34000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 22;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 21;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 230;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 21;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 4;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 5;
				recommended_weapon[location_RM] = 21;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 230;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 19;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 21;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
			
		// The angry ratio is 7 at the level and 4 for SURVIVE and GATHER. The fixed line-up is 14,
		// 10, 11, 12, 15 and 22.
		case 28:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[10]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[22]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 2;
			zombie_2_color[location_RM] = 1;
			zombie_3_color[location_RM] = 1;
			zombie_4_color[location_RM] = 2;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 7;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[25]) as GameObject;
			// The boss is still index 25, now with 36000 health and not angry.
			Stuff.boss_health = 36000;
			Stuff.boss_angry = false;
			
			recommended_weapon[location_RM] = 22;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 21;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 230;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 21;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 4;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 21;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 230;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 19;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 21;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
			
		// Slot 6 loads index 28, the last entry in zombie_array.
		case 29:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[11]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[28]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 2;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 1;
			zombie_4_color[location_RM] = 2;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 7;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[25]) as GameObject;
			// The boss is still index 25, now with 38000 health and angry.
			Stuff.boss_health = 38000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 22;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 21;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 230;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 21;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 4;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 21;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 230;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 19;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 21;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
			
		// Slots 5 and 6 load indices 27 and 28. SURVIVE and GATHER recommend weapon 33, and RESCUE
		// recommends 20.
		case 30:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[27]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[28]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 2;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 2;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 0;
			zombie_6_color[location_RM] = 0;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 6;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[25]) as GameObject;
			// The boss is still index 25, and its health reaches 40000. Levels 31 to 35 keep this
			// value.
			Stuff.boss_health = 40000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 22;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 22;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 240;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 33;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 4;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 33;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 240;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 20;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 22;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
			
		// Levels 31 to 35 share one block, in which slot 1 draws index 23 or 24. A level above 35
		// matches no case and leaves the slot's settings unchanged. For a hard slot this happens
		// once the player level is 35, and for a boss slot once the player level is above 35.
		case 31:
		case 32:
		case 33:
		case 34:
		case 35:
			//reward
			xp_reward_mission[location_RM] = 0;
			cash_reward_mission[location_RM] = 0;
			
			//zombie
			zombie_1_mission[location_RM] =  Resources.Load (zombie_array[UnityEngine.Random.Range(23,25)]) as GameObject;
			zombie_2_mission[location_RM] =  Resources.Load (zombie_array[22]) as GameObject;
			zombie_3_mission[location_RM] =  Resources.Load (zombie_array[14]) as GameObject;
			zombie_4_mission[location_RM] =  Resources.Load (zombie_array[15]) as GameObject;
			zombie_5_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			zombie_6_mission[location_RM] =  Resources.Load (zombie_array[12]) as GameObject;
			
			//zombie color
			zombie_1_color[location_RM] = 0;
			zombie_2_color[location_RM] = 0;
			zombie_3_color[location_RM] = 2;
			zombie_4_color[location_RM] = 0;
			zombie_5_color[location_RM] = 1;
			zombie_6_color[location_RM] = 2;
			
			
			
			//amount
			zombie_prespawn_amount[location_RM] = 8; //used for survival, want number of guys stocked up at the start of the level, to start killing earlier
			zombie_onscreen_mission[location_RM] = 15;
			zombie_speed_type[location_RM] = 2;
			zombie_angry_ratio[location_RM] = 6;
			total_enemies_mission[location_RM] = UnityEngine.Random.Range(40,46);
			
			//boss
			Stuff.boss_prefab = Resources.Load (zombie_array[25]) as GameObject;
			// Levels 31 to 35 give the same boss values as level 30.
			Stuff.boss_health = 40000;
			Stuff.boss_angry = true;
			
			recommended_weapon[location_RM] = 22;
			
			//add to type_mission
			switch(type_mission[location_RM])
			{
			case "ATTACK":
				recommended_weapon[location_RM] = 22;
				
				break;
			case "SURVIVE":
				time_mission[location_RM] = 240;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 33;
				
				break;
			case "GATHER":
				
				gather_item_amount[location_RM] = 4;
				zombie_speed_type[location_RM] = 2;
				zombie_angry_ratio[location_RM] = 4;
				recommended_weapon[location_RM] = 33;
				
				
				break;
				
			case "RESCUE":
				
				//hostage
				time_mission[location_RM] = 240;
				soldier_rescue_amount[location_RM] = 3;
				zombie_prespawn_amount[location_RM] = 8;
				
				recommended_weapon[location_RM] = 20;
				
				break;
				
			case "DEFEND":
				defend_target_health[location_RM] = 500;
				zombie_prespawn_amount[location_RM] = 4;				
				recommended_weapon[location_RM] = 22;
				
				break;
				
			case "SNIPER":
				defend_target_health[location_RM] = 500;
				sniper_target_distance[location_RM] = 2;
				
				zombie_prespawn_amount[location_RM] = 0;
				
				recommended_weapon[location_RM] = 19;
				zombie_onscreen_mission[location_RM] = 12;
				break;
	
			}
			
			break;
			
			
		}
		
	}
	
	/// <summary>
	/// Runs only when Stuff.boss_mission_count is above 3. It picks a boss location, gives it
	/// medium difficulty at the player's own level, fills its level defaults through
	/// RegularMission, and restyles its icon, smoke and label.
	/// </summary>
	public virtual void BossMission()
	{
		if(Stuff.boss_mission_count >3)
		{
			// If several entries held 2, the last one would win. The declared array holds exactly
			// one.
			for(int i = 0; i < mission_shown.Length; i++)
			{
				if(mission_shown[i] == 2)
				{
					boss_location = i;
				}
			}
			
			// This is the default choice, kept unless one of the rolls below moves the boss.
			selected_boss_location = boss_location;
			
			//only allow when player is above 10
			if(Stuff.player_level > 10 && Stuff.player_level <= 17)
			{
				// For levels 11 to 17, Random.Range(0, 3) gives 0, 1 or 2, so location 5 takes the
				// boss one time in three. DisplayMissions unlocks location 5 from level 10, so
				// this choice always lands on an unlocked location.
				random_boss_select = Random.Range(0,3);
				
				if(random_boss_select == 0)
				{
					selected_boss_location = 5;
					
				}
				else 
				{
					selected_boss_location = boss_location;
					
				}
			}
			
			if(Stuff.player_level > 17)
			{
				// Above level 17, Random.Range(0, 4) gives 0 to 3. Locations 5 and 6 each take the
				// boss one time in four, and boss_location keeps it otherwise. Location 6 is
				// unlocked from level 17.
				random_boss_select = Random.Range(0,4);
				
				if(random_boss_select == 0)
				{
					selected_boss_location = 5;
				}
				else if(random_boss_select == 1)
				{
					selected_boss_location = 6;
				}
				else 
				{
					selected_boss_location = boss_location;
					
				}
			}
			
			
			// This value is not read again in this run, because the icon colouring in
			// GenerateDifficulty has already run. The boss styling is applied directly below.
			mission_difficulty[selected_boss_location] = 1;
			// The boss mission uses the player's own level rather than a rolled one. At player
			// level 20, for example, it uses the level 20 block with boss index 23.
			mission_level[selected_boss_location] = Stuff.player_level;
			type_mission[selected_boss_location] = "BOSS";
			// Because this is the last RegularMission call in the run, the shared Stuff boss
			// fields end up describing this location's level. With type "BOSS" no type case
			// applies, so the level defaults stand.
			RegularMission(selected_boss_location);
				
				icon_size[selected_boss_location].from = new Vector3(80,80,1);
				icon_size[selected_boss_location].to = new Vector3(93,92,1);
				// This is the only icon whose colour animates, from dark grey to red. Its smoke is
				// tinted red whatever difficulty GenerateDifficulty gave this slot.
				icon_color[selected_boss_location].from = new Color32(20, 20, 20, 255);
				icon_color[selected_boss_location].to = color_red;
				smoke_mat[selected_boss_location].SetColor("_TintColor", color_red);
				
				type_mission[selected_boss_location] = "BOSS";	
			
			// Replaces the type label that SelectMissionType wrote for this location. Update's
			// language refresh rebuilds only the descriptions, so it does not rewrite this label.
			boss_label = locations[selected_boss_location].transform.Find("Label").GetComponent<UILabel>();
			boss_label.text = Language.Get("MAP_BOSSATTACK");
			
		}	
			
	}
	
	/// <summary>
	/// Rebuilds both description arrays for all seven locations from type_mission, using localized
	/// strings. It runs after BossMission and again from Update when the language changes.
	/// </summary>
	public virtual void CreateDescription()
	{
		descript_count = 0;
		while(descript_count < 7)
		{
		// A "BOSS" or null entry matches no case, so that slot's decription_mission_b keeps its
		// previous text.
		switch(type_mission[descript_count])
		{
			case "ATTACK":
				decription_mission_b[descript_count]  = Language.Get("MISSIONTYPE_ATTACK_DESCRIP");
					break;
					
			case "SURVIVE":
				decription_mission_b[descript_count] = Language.Get("MISSIONTYPE_SURVIVE_DESCRIP");
				break;
					
			case "GATHER":
				decription_mission_b[descript_count] = Language.Get("MISSIONTYPE_GATHER_DESCRIP");
				
				break;
					
			case "RESCUE":
					// The RESCUE type uses the PROTECT description key, matching its map label.
					decription_mission_b[descript_count] =	Language.Get("MISSIONTYPE_PROTECT_DESCRIP");
				break;
					
			case "DEFEND":
				decription_mission_b[descript_count] = Language.Get("MISSIONTYPE_DEFEND_DESCRIP");
				break;
					
			case "SNIPER":
				decription_mission_b[descript_count] = Language.Get("MISSIONTYPE_SNIPER_DESCRIP");
				break;
		}	
			// A boss slot shows the boss text, and every other slot shows the type text that was
			// just written.
			if(type_mission[descript_count] == "BOSS")
			{
				decription_mission_all[descript_count] = Language.Get("MISSIONTYPE_BOSS_DESCRIP");
			}
			else
				decription_mission_all[descript_count] = decription_mission_b[descript_count];

				descript_count +=1;
		}
	}
	
	/// <summary>
	/// Sets the visibility of all seven locations. Locations 5 and 6 unlock by player level or by a
	/// value in Stuff.equip, and locations 0 to 4 follow mission_shown.
	/// </summary>
	public virtual void DisplayMissions()
	{
		//show level 10 mission when reach level 10
		if(Stuff.player_level >= 10 || Stuff.equip[58] == 55)
		{
			// Shown from player level 10, or when Stuff.equip[58] holds 55, and its blocker always
			// takes the opposite state.
			locations[5].SetActiveRecursively(true);
			location_5_blocker.SetActiveRecursively(false);
		}
		else
		{
			locations[5].SetActiveRecursively(false);
			location_5_blocker.SetActiveRecursively(true);	
		}
		
		// Location 6 follows the same pattern at player level 17, or when Stuff.equip[59] holds
		// 55.
		if(Stuff.player_level >= 17 || Stuff.equip[59] == 55)
		{
			locations[6].SetActiveRecursively(true);
			location_6_blocker.SetActiveRecursively(false);	
		}
		else
		{
			locations[6].SetActiveRecursively(false);
			location_6_blocker.SetActiveRecursively(true);	
		}
		
		// This loop covers only the five mission_shown entries, so it never overrides the state
		// just given to locations 5 and 6. The single boss candidate, with value 2, is always
		// among the locations shown.
		for(int i = 0; i < mission_shown.Length; i++)
		{
			if(mission_shown[i] == 1 || mission_shown[i] == 2)
				locations[i].SetActiveRecursively(true);
			else
				locations[i].SetActiveRecursively(false);
		}
	}
}
