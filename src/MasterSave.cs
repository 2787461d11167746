using UnityEngine;
using System.Collections;

/// <summary>
/// Keeps the player's progress held in Stuff in PlayerPrefs: every array and the equipped gear
/// under "data" (one "name=value" line each, values as they are), and the chosen language under
/// "current_language".
/// </summary>
public static class MasterSave {

	public static void Save() {
		string data = "";
		data += "equip=" + string.Join(",", Stuff.equip) + "\n";
		data += "weapon_ammo=" + string.Join(",", Stuff.weapon_ammo) + "\n";
		data += "mg_player_array=" + string.Join(",", Stuff.mg_player_array) + "\n";
		data += "mg_bin_array=" + string.Join(",", Stuff.mg_bin_array) + "\n";
		data += "tech_inv=" + string.Join(",", Stuff.tech_inv) + "\n";
		data += "tech_inv_check=" + string.Join(",", Stuff.tech_inv_check) + "\n";
		data += "current_missions_infinite=" + string.Join(",", Stuff.current_missions_infinite) + "\n";
		data += "random_difficulties_SAVED=" + string.Join(",", Stuff.random_difficulties_SAVED) + "\n";
		data += "items_list=" + string.Join(",", Stuff.items_list) + "\n";
		data += "items_check=" + string.Join(",", Stuff.items_check) + "\n";
		data += "locked_slots=" + string.Join(",", Stuff.locked_slots) + "\n";
		data += "loadout=" + string.Join(",", Stuff.loadout) + "\n";
		data += "weapons_equipped=" + string.Join(",", Stuff.weapons_equipped) + "\n";
		data += "armor_equipped=" + Stuff.armor_equipped + "\n";
		data += "helmet_equipped=" + Stuff.helmet_equipped + "\n";
		PlayerPrefs.SetString("data", data);

		// An empty language means none was chosen yet; load_warmap then falls back to the device
		// language.
		if (!string.IsNullOrEmpty(Stuff.current_language)) {
			PlayerPrefs.SetString("current_language", Stuff.current_language);
		}

		PlayerPrefs.Save();
	}
}
