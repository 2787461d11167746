/*
 * Shows one of three back buttons on the bank panel for the Stuff.store_back_button values
 * Panel_buttons, Panel_mission and Panel_store. Update applies the match once and sets the shared
 * Stuff.back_button_set flag, which also gates the other store panels' checks.
 */
using UnityEngine;

[System.Serializable]
public class PELREVIO_switch_store_bank: MonoBehaviour {
	
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject back_button_store;
	
	public virtual void Start (){
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_mission");
		back_button_store = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_store");
	}
	
	public virtual void Update (){
		// The values "Panel_buttons" and "Panel_mission" are also matched by the store panel's
		// component, so when both components are active, whichever Update runs first consumes the
		// flag.
		if ( ! Stuff.back_button_set  )
		{
			var back_button = Stuff.store_back_button;
			if ( back_button == "Panel_buttons" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(true);
				back_button_mission.SetActiveRecursively(false);
				back_button_store.SetActiveRecursively(false);
			}
			else if ( back_button == "Panel_mission" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(true);
				back_button_store.SetActiveRecursively(false);
			}
			else if ( back_button == "Panel_store" )
			{				
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(false);
				back_button_store.SetActiveRecursively(true);
			}
		}
	}
	
	public virtual void Main (){}
}
