/*
 * Drives the equipment store panel, which has two tabs, equipment and powerups, plus a default and
 * a mission back button. Start caches the objects by scene path. Update first applies the
 * back-button choice once per clear of the shared Stuff.back_button_set flag, then mirrors
 * Stuff.current_button onto which list and which tab background is visible. SetScaleY changes only
 * a background's y-scale.
 */
using UnityEngine;

[System.Serializable]
public class PELREVIO_switch_store_equipment: MonoBehaviour {
	
	public GameObject equipment_list;
	public GameObject powerups_list;
	
	public GameObject equipment_button;
	public GameObject equipment_button_dark;
	
	public GameObject powerups_button;
	public GameObject powerups_button_dark;
	
	public GameObject back_button_default;
	public GameObject back_button_mission;
	
	public virtual void Start (){
		equipment_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_equipment");
		powerups_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_powerups");
		
		equipment_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_equipment/Background");
		equipment_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_equipment/Background_dark");
		
		powerups_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_powerups/Background");
		powerups_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_powerups/Background_dark");
		
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/button_back_mission");
	}
	
	/// <summary>
	/// Works on a copy because localScale returns a Vector3 value; the x and z scale are carried
	/// over unchanged.
	/// </summary>
	private static void SetScaleY (GameObject target, float y){
		var scale = target.transform.localScale;
		scale.y = y;
		target.transform.localScale = scale;
	}
	
	public virtual void Update (){
		if ( ! Stuff.back_button_set  )
		{
			var back_button = Stuff.store_back_button;
			// The default button is chosen for "Panel_store_equipment" and the mission one for
			// "Panel_mission_guns"; any other value leaves the flag unset, so later frames or
			// other panels can still match it.
			if ( back_button == "Panel_store_equipment" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(true);
				back_button_mission.SetActiveRecursively(false);
			}
			else if ( back_button == "Panel_mission_guns" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(true);
			}
		}
		
		var clicked_button = Stuff.current_button;
		// Each branch sets both lists and all four backgrounds, so the panel ends in the same
		// state whatever was shown before. The selected tab's background goes to y-scale 80 and
		// the other tab's dark one to 50.
		if ( clicked_button == "buttontop_equipment")
		{
			Stuff.store_category ="equipment";
			equipment_list.SetActiveRecursively(true);
			powerups_list.SetActiveRecursively(false);
			
			equipment_button.SetActiveRecursively(true);
			SetScaleY(equipment_button, 80);//big
			SetScaleY(equipment_button_dark, 0);
			equipment_button_dark.SetActiveRecursively(false);
			
			powerups_button.SetActiveRecursively(false);
			SetScaleY(powerups_button, 0); //dark
			SetScaleY(powerups_button_dark, 50);
			powerups_button_dark.SetActiveRecursively(true);			
		}
		else if ( clicked_button == "buttontop_powerups")
		{
			// The powerups tab records the same Stuff.store_category value as the equipment tab.
			Stuff.store_category ="equipment";
			equipment_list.SetActiveRecursively(false);
			powerups_list.SetActiveRecursively(true);
			
			equipment_button.SetActiveRecursively(false);
			SetScaleY(equipment_button, 0); //dark
			SetScaleY(equipment_button_dark, 50);
			equipment_button_dark.SetActiveRecursively(true);
			
			powerups_button.SetActiveRecursively(true);
			SetScaleY(powerups_button, 80);//big
			SetScaleY(powerups_button_dark, 0);
			powerups_button_dark.SetActiveRecursively(false);
		}
	}
	
	public virtual void Main (){}
}
