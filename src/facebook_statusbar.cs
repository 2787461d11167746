/*
 * Shows one of three status bars and a matching label for the Facebook login state, but only while
 * Stuff.check_facebook_status is set. The flag is cleared after each check, so the bars update
 * once per request.
 */
using System;
using UnityEngine;

[Serializable]
public class facebook_statusbar : MonoBehaviour
{
	public GameObject bar_offline;

	public GameObject bar_read_only;

	public GameObject bar_online;

	public UILabel bar_text;

	public virtual void Update()
	{
		if (Stuff.check_facebook_status)
		{
			if (!Stuff.logged_in)
			{
				bar_offline.SetActive(true);
				bar_read_only.SetActive(false);
				bar_online.SetActive(false);
				bar_text.text = "Status:   OFFLINE";
			}
			else if (Stuff.logged_in && Stuff.permission_count == 0)
			{
				bar_offline.SetActive(false);
				bar_read_only.SetActive(true);
				bar_online.SetActive(false);
				bar_text.text = "Status:   READ ONLY  (cannot share)";
			}
			else if (Stuff.logged_in && Stuff.permission_count == 2)
			{
				bar_offline.SetActive(false);
				bar_read_only.SetActive(false);
				bar_online.SetActive(true);
				bar_text.text = "Status:   ONLINE";
			}
			// The flag is cleared even when logged in with a permission count other than 0 or 2,
			// and that case leaves the bars unchanged.
			Stuff.check_facebook_status = false;
		}
	}

	public virtual void Main()
	{
	}
}
