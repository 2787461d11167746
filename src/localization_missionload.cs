/*
 * Sets the mission loading screen's font on the tip and loading labels according to the current
 * language, and localizes the loading caption; it runs once, from Start.
 */
using System;
using UnityEngine;

[System.Serializable]
public class localization_missionload : MonoBehaviour {
	public UILabel tips;
	public UILabel loading;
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
		// Any code other than the five listed falls to english_font. tips receives only the font,
		// and its text is left as is.
		switch (Language.CurrentLanguage())
			{
			case LanguageCode.KR:
				selected_font = korean_font;
				break;
			case LanguageCode.JP:
				selected_font = japanese_font;
				break;
			case LanguageCode.RU:
				selected_font = russian_font;
				break;
			case LanguageCode.TH:
				selected_font = thai_font;
				break;
			case LanguageCode.ZH:
				selected_font = chinese_font;
				break;
			default:
				selected_font = english_font;
				break;

			}

		tips.font = selected_font;
		loading.font = selected_font;
		loading.text = Language.Get("LOAD_SCREEN_LOADING");
		}
	}
