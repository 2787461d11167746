/*
 * On click, switches the current button to button_guns and records Panel_mission as the back
 * target.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class mission_buy_weapon_button : MonoBehaviour {
	public virtual void OnClick()
	{
		Stuff.current_button = "button_guns";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_mission";
		Stuff.back_button_set = false;
	}

	public virtual void Main()
	{
	}
}
