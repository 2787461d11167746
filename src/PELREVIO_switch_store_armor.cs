/*
 * Drives the armor store panel: it picks the back button that matches Stuff.store_back_button and
 * switches among the armor, helmets and shoes lists when a top tab is current. Start caches every
 * object by its scene path, Update reads shared state in Stuff each frame, and SetScaleY resizes
 * the tab backgrounds. The back-button choice runs once per clear of Stuff.back_button_set. The
 * tab choice is reapplied every frame while Stuff.current_button names a tab, and each branch sets
 * the same fixed states every time.
 */
using UnityEngine;

[System.Serializable]
public class PELREVIO_switch_store_armor: MonoBehaviour {
	
	public GameObject armor_list;
	public GameObject helmets_list;
	public GameObject shoes_list;
	
	public GameObject armor_button;
	public GameObject armor_button_dark;
	
	public GameObject helmets_button;
	public GameObject helmets_button_dark;
	
	public GameObject shoes_button;
	public GameObject shoes_button_dark;
	
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject back_button_levelup;
	
	/// <summary>
	/// GameObject.Find only returns active objects, so these lookups depend on the panel being
	/// active when Start runs. The cached references stay usable after Update deactivates the
	/// objects, whereas a later Find on a hidden object would return null.
	/// </summary>
	public virtual void Start (){
		armor_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_armor");
		helmets_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_helmets");
		shoes_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_shoes");
		
		armor_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_armor/Background");
		armor_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_armor/Background_dark");
		
		helmets_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_helmets/Background");
		helmets_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_helmets/Background_dark");
		
		shoes_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_shoes/Background");
		shoes_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_shoes/Background_dark");
		
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_mission");
		back_button_levelup = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_levelup");
	}
	
	/// <summary>
	/// localScale is a Vector3 struct returned by value, so its y cannot be assigned in place; the
	/// copy is changed and written back, leaving x and z as they were.
	/// </summary>
	private static void SetScaleY (GameObject target, float y){
		var scale = target.transform.localScale;
		scale.y = y;
		target.transform.localScale = scale;
	}
	
	public virtual void Update (){
		// Stuff.back_button_set is static shared state that the other store panel components also
		// read, so the first component to match sets it and the rest skip this block until it is
		// cleared elsewhere.
		if ( ! Stuff.back_button_set  )
		{
			var back_button = Stuff.store_back_button;
			// Each branch leaves exactly one of the three back buttons active; an unmatched value
			// leaves the flag false, and the check repeats next frame.
			if ( back_button == "Panel_buttons_armor" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(true);
				back_button_mission.SetActiveRecursively(false);
				back_button_levelup.SetActiveRecursively(false);
			}
			else if ( back_button == "Panel_mission_armor" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(true);
				back_button_levelup.SetActiveRecursively(false);
			}
			else if ( back_button == "Panel_levelup" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(false);
				back_button_levelup.SetActiveRecursively(true);
			}
			
		}
		
		// Stuff.current_button is only read here, so the chosen tab stays applied every frame
		// until something else changes that value; an unrecognised name leaves the lists as they
		// are.
		var clicked_button = Stuff.current_button;
		if ( clicked_button == "buttontop_armor")
		{
			Stuff.store_category ="armor";
			armor_list.SetActiveRecursively(true);
			helmets_list.SetActiveRecursively(false);
			shoes_list.SetActiveRecursively(false);
			
			// The selected tab's bright background is shown at y-scale 80 with its dark version
			// collapsed to 0, while each other tab shows its dark version at 50 and its bright one
			// at 0.
			armor_button.SetActiveRecursively(true); //big
			SetScaleY(armor_button, 80);
			SetScaleY(armor_button_dark, 0);
			armor_button_dark.SetActiveRecursively(false);
			
			helmets_button.SetActiveRecursively(false);
			SetScaleY(helmets_button, 0); //dark
			SetScaleY(helmets_button_dark, 50);
			helmets_button_dark.SetActiveRecursively(true);

			shoes_button.SetActiveRecursively(false);
			SetScaleY(shoes_button, 0);
			SetScaleY(shoes_button_dark, 50);
			shoes_button_dark.SetActiveRecursively(true);
		}
		else if ( clicked_button == "buttontop_helmets")
		{
			Stuff.store_category ="helmets";
			armor_list.SetActiveRecursively(false);
			helmets_list.SetActiveRecursively(true);
			shoes_list.SetActiveRecursively(false);
			
			armor_button.SetActiveRecursively(false);
			SetScaleY(armor_button, 0);
			SetScaleY(armor_button_dark, 50);
			armor_button_dark.SetActiveRecursively(true);
			
			helmets_button.SetActiveRecursively(true);
			SetScaleY(helmets_button, 80);//"big"
			SetScaleY(helmets_button_dark, 0);
			helmets_button_dark.SetActiveRecursively(false);

			shoes_button.SetActiveRecursively(false);
			SetScaleY(shoes_button, 0);
			SetScaleY(shoes_button_dark, 50); //dark
			shoes_button_dark.SetActiveRecursively(true);
		}
		else if ( clicked_button == "buttontop_shoes")
		{
			Stuff.store_category ="shoes";
			armor_list.SetActiveRecursively(false);
			helmets_list.SetActiveRecursively(false);
			shoes_list.SetActiveRecursively(true);
			
			armor_button.SetActiveRecursively(false);
			SetScaleY(armor_button, 0);
			SetScaleY(armor_button_dark, 50);
			armor_button_dark.SetActiveRecursively(true);
			
			helmets_button.SetActiveRecursively(false);
			SetScaleY(helmets_button, 0);
			SetScaleY(helmets_button_dark, 50);
			helmets_button_dark.SetActiveRecursively(true);

			shoes_button.SetActiveRecursively(true);
			SetScaleY(shoes_button, 80); //"big"
			SetScaleY(shoes_button_dark, 0);
			shoes_button_dark.SetActiveRecursively(false);
		}
	}
	
	public virtual void Main (){}
}
