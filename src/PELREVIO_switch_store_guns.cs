/*
 * Shows the weapon store's category lists, tab highlights and back button from static values held
 * in Stuff. Start resolves every panel, tab background and back button by its full scene path and
 * stores it in the public fields. Each frame, Update first picks one of three back buttons from
 * Stuff.store_back_button, but only while Stuff.back_button_set is false. It then reads
 * Stuff.current_button to activate one category list and brighten one tab while darkening the
 * other three. Update writes only back_button_set and store_category to Stuff; every other Stuff
 * value it reads is left unchanged.
 */
using UnityEngine;

[System.Serializable]
public class PELREVIO_switch_store_guns : MonoBehaviour
{
	/// <summary>
	/// One list panel per category; each case of the second switch in Update leaves exactly one of
	/// these active.
	/// </summary>
	public GameObject smallguns_list;
	public GameObject longguns_list;
	public GameObject melee_list;
	public GameObject heavyguns_list;
	
	/// <summary>
	/// Each tab has a bright Background and a Background_dark child. The selected tab shows the
	/// bright one at y scale 80 and hides the dark one at y scale 0. Unselected tabs are the
	/// reverse, with the dark one at y scale 50.
	/// </summary>
	public GameObject smallguns_button;
	public GameObject smallguns_button_dark;
	public GameObject longguns_button;
	public GameObject longguns_button_dark;
	/// <summary>
	/// These two are found under buttontop_melee, so they are the melee tab's backgrounds and are
	/// switched by the "buttontop_melee" case.
	/// </summary>
	public GameObject assault_button;
	public GameObject assault_button_dark;
	public GameObject heavyguns_button;
	public GameObject heavyguns_button_dark;
	
	/// <summary>
	/// Exactly one of these three back buttons is shown, chosen by Stuff.store_back_button.
	/// </summary>
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject back_button_levelup;

	public virtual void Start()
	{
		// GameObject.Find returns only active objects, so every path below must be active when
		// Start runs. Otherwise the field stays null and Update throws as soon as it reaches that
		// object.
		smallguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_smallguns");
		longguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_longguns");
		melee_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_melee");
		heavyguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/UIPanel_store_heavyguns");
		
		smallguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_smallguns/Background");
		smallguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_smallguns/Background_dark");
		longguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_longguns/Background");
		longguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_longguns/Background_dark");
		assault_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_melee/Background");
		assault_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_melee/Background_dark");
		heavyguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_heavyguns/Background");
		heavyguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/buttontop_heavyguns/Background_dark");
		
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/button_back_mission");
		back_button_levelup = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/button_back_levelup");
	}

	void OnEnable()
	{
	}
	
	/// <summary>
	/// localScale is a Vector3 struct, so it is copied, edited and written back in full. For
	/// example, a scale of (1,1,1) with y = 80 becomes (1,80,1), keeping x and z.
	/// </summary>
	private static void SetScaleY(GameObject target, float y)
	{
		Vector3 scale = target.transform.localScale;
		scale.y = y;
		target.transform.localScale = scale;
	}
	
	public virtual void Update()
	{
		// Once a known value is matched, back_button_set becomes true, so the back buttons are not
		// toggled again until another script resets the flag. An unmatched value leaves the flag
		// false, and the switch is retried every frame.
		if (!Stuff.back_button_set)
		{		
			switch (Stuff.store_back_button) 
			{
				case ("Panel_buttons_guns"):
				
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(true);
					back_button_mission.SetActiveRecursively(false);
					back_button_levelup.SetActiveRecursively(false);
					break;
				
				case ("Panel_mission_guns"):
				
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(false);
					back_button_mission.SetActiveRecursively(true);
					back_button_levelup.SetActiveRecursively(false);
					break;
				
				case ("Panel_levelup"):
				
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively(false);
					back_button_mission.SetActiveRecursively(false);
					back_button_levelup.SetActiveRecursively(true);
					break;
			
			}
		}
		
		// Runs every frame, so the chosen state is reapplied continuously and overrides changes
		// other code makes to these objects. A value matching no case leaves everything as it was.
		// Every case sets store_category to "guns".
		switch(Stuff.current_button)
		{
			case ("buttontop_smallguns"):
			{
				Stuff.store_category = "guns";
				
				smallguns_list.SetActiveRecursively(true);
				longguns_list.SetActiveRecursively(false);
				melee_list.SetActiveRecursively(false);
				heavyguns_list.SetActiveRecursively(false);
				
				smallguns_button.SetActiveRecursively(true);
				// The selected tab is activated before its scale is set. Each unselected tab is
				// scaled first and then deactivated, so it already has its 50/0 scales when a
				// later case reactivates it.
				SetScaleY(smallguns_button, 80);
				SetScaleY(smallguns_button_dark, 0);
				smallguns_button_dark.SetActiveRecursively(false);
				
				longguns_button.SetActiveRecursively(false);
				SetScaleY(longguns_button, 0);
				SetScaleY(longguns_button_dark, 50);
				longguns_button_dark.SetActiveRecursively(true);
				
				assault_button.SetActiveRecursively(false);
				SetScaleY(assault_button, 0);
				SetScaleY(assault_button_dark, 50);
				assault_button_dark.SetActiveRecursively(true);		
				
				heavyguns_button.SetActiveRecursively(false);
				SetScaleY(heavyguns_button, 0);
				SetScaleY(heavyguns_button_dark, 50);
				heavyguns_button_dark.SetActiveRecursively(true);
				
				break;
			}
			
			// Same pattern as the small guns case, with the long guns list and tab selected.
			case ("buttontop_longguns"):
			{
				Stuff.store_category = "guns";
				
				smallguns_list.SetActiveRecursively(false);
				longguns_list.SetActiveRecursively(true);
				melee_list.SetActiveRecursively(false);
				heavyguns_list.SetActiveRecursively(false);
				
				smallguns_button.SetActiveRecursively(false);
				SetScaleY(smallguns_button, 0);
				SetScaleY(smallguns_button_dark, 50);
				smallguns_button_dark.SetActiveRecursively(true);
				
				longguns_button.SetActiveRecursively(true);
				SetScaleY(longguns_button, 80);
				SetScaleY(longguns_button_dark, 0);
				longguns_button_dark.SetActiveRecursively(false);
				
				assault_button.SetActiveRecursively(false);
				SetScaleY(assault_button, 0);
				SetScaleY(assault_button_dark, 50);
				assault_button_dark.SetActiveRecursively(true);		
				
				heavyguns_button.SetActiveRecursively(false);
				SetScaleY(heavyguns_button, 0);
				SetScaleY(heavyguns_button_dark, 50);
				heavyguns_button_dark.SetActiveRecursively(true);
				
				break;
			}
			
			// Selects the melee list and the assault_button pair, which sits under the melee tab.
			case ("buttontop_melee"):
			{
				Stuff.store_category = "guns";
				
				smallguns_list.SetActiveRecursively(false);
				longguns_list.SetActiveRecursively(false);
				melee_list.SetActiveRecursively(true);
				heavyguns_list.SetActiveRecursively(false);
				
				smallguns_button.SetActiveRecursively(false);
				SetScaleY(smallguns_button, 0);
				SetScaleY(smallguns_button_dark, 50);
				smallguns_button_dark.SetActiveRecursively(true);
				
				longguns_button.SetActiveRecursively(false);
				SetScaleY(longguns_button, 0);
				SetScaleY(longguns_button_dark, 50);
				longguns_button_dark.SetActiveRecursively(true);
				
				assault_button.SetActiveRecursively(true);
				SetScaleY(assault_button, 80);
				SetScaleY(assault_button_dark, 0);
				assault_button_dark.SetActiveRecursively(false);		
				
				heavyguns_button.SetActiveRecursively(false);
				SetScaleY(heavyguns_button, 0);
				SetScaleY(heavyguns_button_dark, 50);
				heavyguns_button_dark.SetActiveRecursively(true);
				
				break;
			}
			
			// Same pattern as the other cases, with the heavy guns list and tab selected.
			case ("buttontop_heavyguns"):
			{
				Stuff.store_category = "guns";
				
				smallguns_list.SetActiveRecursively(false);
				longguns_list.SetActiveRecursively(false);
				melee_list.SetActiveRecursively(false);
				heavyguns_list.SetActiveRecursively(true);
				
				smallguns_button.SetActiveRecursively(false);
				SetScaleY(smallguns_button, 0);
				SetScaleY(smallguns_button_dark, 50);
				smallguns_button_dark.SetActiveRecursively(true);
				
				longguns_button.SetActiveRecursively(false);
				SetScaleY(longguns_button, 0);
				SetScaleY(longguns_button_dark, 50);
				longguns_button_dark.SetActiveRecursively(true);
				
				assault_button.SetActiveRecursively(false);
				SetScaleY(assault_button, 0);
				SetScaleY(assault_button_dark, 50);
				assault_button_dark.SetActiveRecursively(true);		
				
				heavyguns_button.SetActiveRecursively(true);
				SetScaleY(heavyguns_button, 80);
				SetScaleY(heavyguns_button_dark, 0);
				heavyguns_button_dark.SetActiveRecursively(false);
				
				break;
			}
		}
	}

	public virtual void Main()
	{
	}
}
