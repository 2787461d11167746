/*
 * Each frame, updates the mission panel: it shows or hides the default decline button based on
 * Stuff.mission_decline_to. It shows the start button only when at least one equipped slot holds a
 * recognised weapon ID; otherwise, it shows the weapons label and arrow instead. Start finds three
 * of these objects by fixed scene paths.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class mission_decline_update : MonoBehaviour {
	public GameObject mission_decline_default;
	
	public GameObject start_button;
	
	public GameObject label_weapons;
	
	public GameObject arrow;
	
	public bool weapon_0_empty;
	
	public bool weapon_1_empty;
	
	public virtual void Start()
	{
		mission_decline_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/Button_decline_default");
		start_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/Button_accept");
		label_weapons = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/Label_weapons");
	}

	public virtual void Update()
	{
		// Only panel_buttons shows the default decline button; missionlog, dailymissions and
		// missions_B hide it, and any other value leaves it as it was.
		if (Stuff.mission_decline_to == "missionlog")
		{
			mission_decline_default.SetActiveRecursively(false);
		}
		else if (Stuff.mission_decline_to == "panel_buttons")
		{
			mission_decline_default.SetActiveRecursively(true);
		}
		else if (Stuff.mission_decline_to == "dailymissions")
		{
			mission_decline_default.SetActiveRecursively(false);
		}
		else if (Stuff.mission_decline_to == "missions_B")
		{
			mission_decline_default.SetActiveRecursively(false);
		}
		if (Stuff.weapons_equipped[0] == "000" || Stuff.weapons_equipped[0] == null)
		{
			weapon_0_empty = true;
		}
		else
		{
			weapon_0_empty = false;
		}
		if (Stuff.weapons_equipped[1] == "000" || Stuff.weapons_equipped[1] == null)
		{
			weapon_1_empty = true;
		}
		else
		{
			weapon_1_empty = false;
		}
		// CheckRealWeapon then sets both flags again, so a slot counts as filled only when its ID
		// appears in that method's list.
		CheckRealWeapon();
		// Example: slot 0 holds "000" and slot 1 holds "15143"; slot 0 is marked empty and slot 1
		// filled, so the start button shows.
		if (weapon_0_empty && weapon_1_empty)
		{
			start_button.SetActiveRecursively(false);
			label_weapons.SetActiveRecursively(true);
			arrow.SetActiveRecursively(true);
		}
		else
		{
			start_button.SetActiveRecursively(true);
			label_weapons.SetActiveRecursively(false);
			arrow.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// Checks each of the two slots against the same 29 IDs; a match marks the slot filled, and
	/// anything else, including "000" or null, marks it empty.
	/// </summary>
	public virtual void CheckRealWeapon()
	{
		switch (Stuff.weapons_equipped[0])
		{
		case "76845628":
		case "3454370":
		case "435891":
		case "15143":
		case "89442":
		case "89437563":
		case "13863734":
		case "9784338":
		case "784376236":
		case "2305986":
		case "973263":
		case "883156":
		case "684367754":
		case "54672":
		case "53135436":
		case "789964":
		case "4768906":
		case "314297655":
		case "272308974":
		case "14865743":
		case "42348690":
		case "62736354":
		case "8923710":
		case "43569724":
		case "5408763":
		case "984516":
		case "2539475":
		case "1876456":
		case "78943163":
		{
			weapon_0_empty = false;
			break;
		}
		default:
		{
			weapon_0_empty = true;
			break;
		}
		}
		switch (Stuff.weapons_equipped[1])
		{
		case "76845628":
		case "3454370":
		case "435891":
		case "15143":
		case "89442":
		case "89437563":
		case "13863734":
		case "9784338":
		case "784376236":
		case "2305986":
		case "973263":
		case "883156":
		case "684367754":
		case "54672":
		case "53135436":
		case "789964":
		case "4768906":
		case "314297655":
		case "272308974":
		case "14865743":
		case "42348690":
		case "62736354":
		case "8923710":
		case "43569724":
		case "5408763":
		case "984516":
		case "2539475":
		case "1876456":
		case "78943163":
		{
			weapon_1_empty = false;
			break;
		}
		default:
		{
			weapon_1_empty = true;
			break;
		}
		}
	}

	public virtual void Main()
	{
	}
}
