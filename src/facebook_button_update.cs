/*
 * Replaces the Facebook panel's button text with "Facebook", shows the thanks text and hides the
 * money sprite when Stuff.mg_bin_array[2] equals one of three listed values. Start applies this
 * once. FreqInvoke then repeats it every 0.2 seconds and also sets english_font.
 */
using System;
using UnityEngine;

[Serializable]
public class facebook_button_update : MonoBehaviour
{
	public UILabel facebook_panel_buttontext;

	public UILabel facebook_panel_descriptext;

	public GameObject facebook_panel_moneysprite;

	public UIFont english_font;

	public virtual void Start()
	{
		InitFreePanel();
		// Because the check repeats, a later change to the array value still updates the panel.
		InvokeRepeating("FreqInvoke", 0f, 0.2f);
	}

	public virtual void InitFreePanel()
	{
		if (Stuff.mg_bin_array[2] == 4362631L || Stuff.mg_bin_array[2] == 8645354L || Stuff.mg_bin_array[2] == 4362622L)
		{
			facebook_panel_buttontext.text = "Facebook";
			facebook_panel_descriptext.text = Language.Get("FACEBOOK_THANKS");
			facebook_panel_moneysprite.SetActive(false);
		}
	}

	public virtual void FreqInvoke()
	{
		if (Stuff.mg_bin_array[2] == 4362631L || Stuff.mg_bin_array[2] == 8645354L || Stuff.mg_bin_array[2] == 4362622L)
		{
			facebook_panel_buttontext.font = english_font;
			facebook_panel_buttontext.text = "Facebook";
			facebook_panel_descriptext.text = Language.Get("FACEBOOK_THANKS");
			facebook_panel_moneysprite.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}
