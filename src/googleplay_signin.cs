/*
 * Keeps the Google Play panel's texts in step with Stuff.GPGS_loggedin by polling every 0.2
 * seconds, so a sign-in or sign-out made elsewhere shows shortly after. Clicking only writes a
 * "..." placeholder. On the sign-in path it also clears Stuff.startup_cloud_checked.
 */
using System;
using UnityEngine;

[Serializable]
public class googleplay_signin : MonoBehaviour
{
	public UILabel buttontext;

	public UILabel message;

	public GameObject button_leaderboard;

	public UILabel leaderboardtext;

	public UILabel cloudtext;

	public virtual void Start()
	{
		InvokeRepeating("FreqInvoke", 0.2f, 0.2f);
	}

	public virtual void FreqInvoke()
	{
		if (!Stuff.GPGS_loggedin)
		{
			buttontext.text = Language.Get("GOOGLEPLAY_SIGNIN");
			message.text = Language.Get("GOOGLEPLAY_MESSAGE");
			button_leaderboard.SetActive(false);
			leaderboardtext.text = Language.Get("GOOGLEPLAY_LEADERBOARDS") + " - " + Language.Get("SETTINGS_OFF");
			cloudtext.text = Language.Get("GOOGLEPLAY_CLOUDSYNC") + " - " + Language.Get("SETTINGS_OFF");
		}
		else
		{
			buttontext.text = Language.Get("GOOGLEPLAY_SIGNOUT");
			// When signed in, no prompt is shown and the leaderboard button becomes available.
			message.text = string.Empty;
			button_leaderboard.SetActive(true);
			leaderboardtext.text = Language.Get("GOOGLEPLAY_LEADERBOARDS");
			cloudtext.text = Language.Get("GOOGLEPLAY_CLOUDSYNC") + " - " + Language.Get("SETTINGS_ON");
		}
	}

	public virtual void OnClick()
	{
		if (Stuff.GPGS_initialized && !Stuff.GPGS_loggedin)
		{
			message.text = "...";
			// Reset only on the sign-in path, not on sign-out.
			Stuff.startup_cloud_checked = false;
		}
		if (Stuff.GPGS_initialized && Stuff.GPGS_loggedin)
		{
			message.text = "...";
		}
	}

	public virtual void Main()
	{
	}
}
