/*
 * Shows one of two back buttons on the store panel, chosen from the shared Stuff.store_back_button
 * value. Start caches both buttons by scene path, and Update applies the choice once, then sets
 * Stuff.back_button_set so the check is skipped until that flag is cleared again.
 */
using UnityEngine;

[System.Serializable]
public class PELREVIO_switch_store: MonoBehaviour {
	
	public GameObject back_button_default;
	public GameObject back_button_mission;
	
	public virtual void Start (){
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_back_mission");
	}
	
	public virtual void Update (){
		if ( ! Stuff.back_button_set  )
		{
			var back_button = Stuff.store_back_button;
			// Any other value leaves the flag false, so the comparison repeats every frame until a
			// known value appears.
			if ( back_button == "Panel_buttons" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(true);
				back_button_mission.SetActiveRecursively(false);
			}
			else if ( back_button == "Panel_mission" )
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(true);
			}
		}
	}
	
	public virtual void Main (){}
}
