/*
 * Opens the exit panel on Escape and saves before quitting, then resets the shared exit flags once
 * Stuff.exit_menu_off is set.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class menu_exit_game : MonoBehaviour {
	public GameObject panel_exit;
	
	public bool saved;
	
	public GameObject blocker;
	
	public virtual void Update()
	{
		// exit_cloudsave blocks repeat presses, so only the first Escape opens the panel and saves
		// until the flags are reset below.
		if (Input.GetKeyDown(KeyCode.Escape) && !Stuff.ad_showing && !Stuff.exit_cloudsave)
		{
			Stuff.exit_cloudsave = true;
			panel_exit.SetActiveRecursively(true);
			if (Stuff.GPGS_loggedin)
			{
				// Index 15 is set to zero when logged in to GPGS; otherwise it goes up by one
				// before the save.
				Stuff.mg_player_array[15] = 0;
			}
			else
			{
				Stuff.mg_player_array[15] = Stuff.mg_player_array[15] + 1;
			}
			Stuff.debug = "Saving to CLOUD before Exit....";
			MasterSave.Save();
		}
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			blocker.transform.localPosition = new Vector3(-2000f, 0f, -25f);
		}
		if (Stuff.exit_menu_off)
		{
			saved = false;
			panel_exit.SetActiveRecursively(false);
			Stuff.exit_menu_off = false;
			Stuff.exit_cloudsave = false;
			Stuff.can_exit_safely = false;
			Stuff.exit_scoresubmitted = false;
		}
	}

	public virtual void Main()
	{
	}
}
