/*
 * Static fields that hold the progress arrays and the flags scenes pass to each other. The only
 * method is the static constructor. MasterSave.Save writes the arrays and the equipped gear to
 * PlayerPrefs. MyTool changes money, gems, medkits and grenades here, then saves. The static
 * constructor seeds the encoded figures so that they decode to zero, and fills the string arrays
 * with empty strings.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Shared game state read and written by every scene. Initial values are a new player's; the
/// paired figures start in step with each other as the scripts read them.
/// </summary>
public static class Stuff {

	// player progress
	// equip[1] holds XP as (xp + 1287) * 3, so 3861 is 0 XP (see xp_check).
	public static int[] equip = new int[60];
	/// <summary>
	/// 75 entries each, both cleared to "" by one loop in the static constructor, so the two arrays
	/// must keep the same length.
	/// </summary>
	public static string[] items_list = new string[75];
	public static string[] items_check = new string[75];
	public static int[] weapon_ammo = new int[23];
	/// <summary>
	/// Index 10 holds money and index 11 holds gems in plain form, as MyTool.AddMoney and AddGold
	/// write them.
	/// </summary>
	public static int[] mg_player_array = new int[19];
	// Money and gems are paired figures, kept in step as tapjoy_awarder does.
	public static int[] mg_bin_array = new int[11];
	public static int[] tech_inv = new int[10];
	public static int[] tech_inv_check = new int[10];
	/// <summary>
	/// Nine slot entries, all "" at start; MasterSave joins them with commas.
	/// </summary>
	public static string[] locked_slots = new string[9];
	public static int[] current_missions_infinite = new int[7];
	public static int[] random_difficulties_SAVED = new int[7];
	// "000" marks an empty weapon slot.
	public static string[] weapons_equipped = new string[2];
	/// <summary>
	/// Starts empty, so MasterSave writes the line "loadout=" with no values after it.
	/// </summary>
	public static string[] loadout = new string[0];
	public static string armor_equipped = "";
	public static string helmet_equipped = "";
	public static int player_level = 1;
	/// <summary>
	/// Stays "" until a language is chosen; MasterSave skips saving it while it is empty.
	/// </summary>
	public static string current_language = "";

	// boot, ads and offers
	public static bool just_booted_up = true;
	public static int show_ad_counter;
	public static bool ad_shown;
	public static bool ad_showing;
	public static bool chartboost_ad_toggle;
	public static int chartboost_reward_amt;
	public static bool chartboost_rewarded;
	public static bool is_videoAd_intsl_ready;
	public static bool show_1stboot_house_ad;
	public static bool there_is_new_game;
	public static int selected_house_ad;
	public static string housead_panel = "";
	public static string housead_exit = "";
	public static int tapjoy_award;
	public static bool tapjoy_queried;
	public static bool tapjoy_OFF_buffer;

	// social
	public static bool GPGS_initialized;
	public static bool GPGS_loggedin;
	public static bool startup_cloud_checked;
	public static bool logged_in;
	public static int permission_count;
	public static bool check_facebook_status;

	// menus and store
	public static string current_button = "";
	public static string store_back_button = "";
	public static bool back_button_set;
	public static bool switched_button;
	/// <summary>
	/// loadout_switch_inventory_ZO.UnlockSlot sets this to "Unlock_Slot" and sets selected_item to
	/// the slot id at the same time.
	/// </summary>
	public static string store_category = "";
	public static string selected_item = "";
	public static string item_name = "";
	/// <summary>
	/// A separate int; MyTool.AddGold changes mg_player_array and mg_bin_array, never this field.
	/// </summary>
	public static int gold;
	public static bool equip_purchase;
	public static bool inventory_item_selected;
	public static int animate_star;
	public static string mission_decline_to = "";
	public static bool is_LevelUp;
	public static bool is_levelup;
	public static bool language_has_changed;
	public static bool language_has_changed_mapicons;
	public static bool language_has_changed_missiondescrip;
	public static string loaded_code = "";
	public static bool code_restore_done;
	public static bool recheck_locations;
	public static bool restart_currentmission;
	public static bool exit_cloudsave;
	public static bool exit_menu_off;
	public static bool can_exit_safely;
	public static bool exit_scoresubmitted;
	public static string debug = "";

	// missions
	public static bool ReRunMissionGenerator;
	public static int boss_mission_count;
	public static string location = "";
	public static string mission_type = "";
	public static int mission_level;
	public static bool mission_complete;
	public static bool tutorial_complete;
	/// <summary>
	/// button_pause.Pause sets this together with Time.timeScale, which is 0 when paused and 1 when
	/// not.
	/// </summary>
	public static bool paused;
	public static bool is_nighttime;
	public static bool slowmo_grenade_on;

	// enemies
	public static GameObject zombie_1;
	public static GameObject zombie_2;
	public static GameObject zombie_3;
	public static GameObject zombie_4;
	public static GameObject zombie_5;
	public static GameObject zombie_6;
	public static int zombie_color_1;
	public static int zombie_color_2;
	public static int zombie_color_3;
	public static int zombie_color_4;
	public static int zombie_color_5;
	public static int zombie_color_6;
	public static int zombies_onscreen;
	public static int zombie_onscreen;
	public static int zombie_prespawn_amount;
	public static int snipers_onscreen;
	public static int vehicles_onscreen;
	public static int aircraft_onscreen;
	public static int total_enemies;
	public static int total_enemy_spawns;
	public static int level_infantry_kills;
	public static int level_sniper_kills;
	public static int level_vehicle_kills;
	public static GameObject boss_prefab;
	public static GameObject boss_prefab_spawned;
	public static GameObject boss_headbone;
	public static int boss_health;
	public static bool boss_angry;
	public static bool boss_approaching;
	public static bool enemy_approaching;
	/// <summary>
	/// Starts as "none" rather than "", unlike the other strings here.
	/// </summary>
	public static string approach_type = "none";
	public static bool radio_busy;

	/// <summary>
	/// Runs once before Stuff is first used, after the field initializers have created the arrays
	/// it fills.
	/// </summary>
	static Stuff() {
		equip[1] = 3861;
		// 11547 is (0 + 1283) * 9 and 15987 is 0 * 7 + 15987, the two forms of zero money in
		// MyTool.AddMoney. AddMoney(100) from here gives money 100 and the pair 12447, 16687.
		mg_bin_array[4] = 11547;
		mg_bin_array[5] = 15987;
		// 8742 is (0 + 1457) * 6 and 2763 is 0 * 13 + 2763, the two forms of zero gems in
		// MyTool.AddGold.
		mg_bin_array[7] = 8742;
		mg_bin_array[10] = 2763;
		// With both slots "000", player_setup.WeaponLoadout makes every weapon child inactive.
		weapons_equipped[0] = "000";
		weapons_equipped[1] = "000";
		for (int i = 0; i < items_list.Length; i++) {
			items_list[i] = "";
			items_check[i] = "";
		}
		for (int i = 0; i < locked_slots.Length; i++) {
			locked_slots[i] = "";
		}
	}
}
