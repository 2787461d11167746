/*
 * Drives the boost-tech store panel. Update shows the default or mission back button once per
 * clear of Stuff.back_button_set. While Stuff.current_button is the single tech tab, it also shows
 * the tech list, info, store window, title and image. Start caches every object by scene path, and
 * SetScaleY resizes the tab background height.
 */
using UnityEngine;

[System.Serializable]
public class PELREVIO_switch_store_boosttech: MonoBehaviour {
	public GameObject tech_list;
	public GameObject tech_info;
	public GameObject tech_button;
	public GameObject tech_button_dark;
	public GameObject back_button_default;
	public GameObject back_button_mission;
	
	public GameObject store_window;
	public GameObject Label_title;
	public GameObject weapon_image;
	public GameObject Button_buy_tech;
	public GameObject Button_owned_tech;
	
	/// <summary>
	/// All lookups happen before Update hides anything, because GameObject.Find skips inactive
	/// objects and would return null for them.
	/// </summary>
	public virtual void Start (){
		tech_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/UIPanel_store_tech");
		tech_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/tech_info");
		tech_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/buttontop_tech/Background");
		tech_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/buttontop_tech/Background_dark");
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/button_back_mission");
		
		store_window = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/UIPanel_store_window");
		Label_title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Label_title");
		weapon_image = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/weapon_image");
		Button_buy_tech = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Button_buy_tech");
		Button_owned_tech = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Button_owned_tech");		
	}
	
	/// <summary>
	/// Copies localScale, changes only y and writes it back, since a property returning a Vector3
	/// struct cannot have a component set in place.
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
			// Unlike the plain store panel, this one matches only values ending in "_boosttech",
			// so it ignores settings meant for other panels.
			if ( back_button == "Panel_buttons_boosttech" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(true);
				back_button_mission.SetActiveRecursively(false);
			}
			else if ( back_button == "Panel_mission_boosttech" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(true);
			}
		}
		
		var clicked_button = Stuff.current_button;		
		
		if ( clicked_button == "buttontop_tech")
		{
			// With one tab there is nothing to dim: the bright background gets y-scale 80 and the
			// dark one 0, and the branch is reapplied every frame while the tab stays current.
			Stuff.store_category ="button_tech";
			tech_list.SetActiveRecursively(true);
			tech_info.SetActiveRecursively(true);
			tech_button.SetActiveRecursively(true);
			SetScaleY(tech_button, 80);
			SetScaleY(tech_button_dark, 0);
			tech_button_dark.SetActiveRecursively(false);
			
			store_window.SetActiveRecursively(true);
			Label_title.SetActiveRecursively(true);
			weapon_image.SetActiveRecursively(true);
		}
		
	}
	
	public virtual void Main (){}
}
