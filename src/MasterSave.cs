using UnityEngine;
using System.Collections;

/// <summary>
/// Keeps the player's progress held in Stuff in PlayerPrefs: each array as a comma-joined string
/// under its own name, all of them together under "data" (one "name=value" line each), and the
/// chosen language under "current_language".
/// </summary>
public static class MasterSave {

	public static void Save() {
		string data = "";
		data += SaveLine("equip", Join(Stuff.equip));
		data += SaveLine("weapon_ammo", Join(Stuff.weapon_ammo));
		data += SaveLine("mg_player_array", Join(Stuff.mg_player_array));
		data += SaveLine("mg_bin_array", Join(Stuff.mg_bin_array));
		data += SaveLine("tech_inv", Join(Stuff.tech_inv));
		data += SaveLine("tech_inv_check", Join(Stuff.tech_inv_check));
		data += SaveLine("current_missions_infinite", Join(Stuff.current_missions_infinite));
		data += SaveLine("random_difficulties_SAVED", Join(Stuff.random_difficulties_SAVED));
		data += SaveLine("items_list", Join(Stuff.items_list));
		data += SaveLine("items_check", Join(Stuff.items_check));
		data += SaveLine("locked_slots", Join(Stuff.locked_slots));
		data += SaveLine("loadout", Join(Stuff.loadout));
		data += SaveLine("weapons_equipped", Join(Stuff.weapons_equipped));
		data += SaveLine("armor_equipped", Stuff.armor_equipped);
		data += SaveLine("helmet_equipped", Stuff.helmet_equipped);
		PlayerPrefs.SetString("data", data);

		// An empty language means none was chosen yet; load_warmap then falls back to the device
		// language.
		if (!string.IsNullOrEmpty(Stuff.current_language)) {
			PlayerPrefs.SetString("current_language", Stuff.current_language);
		}

		PlayerPrefs.Save();
	}

	static string SaveLine(string key, string value) {
		if (value == null) {
			value = "";
		}
		PlayerPrefs.SetString(key, value);
		return key + "=" + value + "\n";
	}

	static string Join(int[] values) {
		if (values == null) {
			return "";
		}
		return string.Join(",", values);
	}

	static string Join(string[] values) {
		if (values == null) {
			return "";
		}
		return string.Join(",", values);
	}
}
