/*
 * Toggles the pause state with the Escape key, using the pause button found by its scene path at
 * start.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class menu_keys : MonoBehaviour {
	
	public button_pause pausebutton;
	
	public virtual void Start()
	{
		if (GameObject.Find("NGUI_root/Camera/Anchor/Panel/Button_pause"))
		{
			pausebutton = (button_pause)GameObject.Find("NGUI_root/Camera/Anchor/Panel/Button_pause").GetComponent(typeof(button_pause));
		}
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Stuff.paused decides the direction: when not paused, it calls Pause(true); when
			// paused, it calls UnPause.
			if (!Stuff.paused)
			{
				pausebutton.Pause(true);
			}
			else
			{
				pausebutton.UnPause();
			}
		}
	}

	public virtual void Main()
	{
	}
}
