/*
 * Localizes the tutorial's skip label and subtitles at start by choosing a font for the current
 * language and loading the skip label's text.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class localization_tutorial : MonoBehaviour {
	
	public UILabel TUTORIAL_SKIP;
	
	public UILabel subtitles;
	
	public string _;
	
	private UIFont selected_font;
	
	public UIFont english_font;
	
	public UIFont korean_font;
	
	public UIFont japanese_font;
	
	public UIFont russian_font;
	
	public UIFont thai_font;
	
	public UIFont chinese_font;
	
	public virtual void Start()
	{
		RefreshLanguage();
	}

	public virtual void RefreshLanguage()
	{
		// Codes without their own case use the English font.
		switch (Language.CurrentLanguage())
		{
		case LanguageCode.KR:
		{
			selected_font = korean_font;
			break;
		}
		case LanguageCode.JP:
		{
			selected_font = japanese_font;
			break;
		}
		case LanguageCode.RU:
		{
			selected_font = russian_font;
			break;
		}
		case LanguageCode.TH:
		{
			selected_font = thai_font;
			break;
		}
		case LanguageCode.ZH:
		{
			selected_font = chinese_font;
			break;
		}
		default:
		{
			selected_font = english_font;
			break;
		}
		}
		TUTORIAL_SKIP.font = selected_font;
		// The subtitles label only receives the font here; this method does not set its text.
		subtitles.font = selected_font;
		TUTORIAL_SKIP.text = Language.Get("TUTORIAL_SKIP");
	}

	public virtual void Main()
	{
	}
}
