/*
 * Localizes the splash screen's presents and loading labels: shortly after start, it picks a font
 * for the current language and fills both labels with text looked up by key.
 */
using Boo.Lang;
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class localization_splashscreen : MonoBehaviour {
	
	public string _;
	
	public UIFont chinese_font;
	
	public UIFont english_font;
	
	public UIFont japanese_font;
	
	public UIFont korean_font;
	
	public UILabel loading;
	
	public UILabel presents;
	
	public UIFont russian_font;
	
	private UIFont selected_font;
	
	public UIFont thai_font;
	
	public virtual IEnumerator Start()
	{
		// Delays the first refresh by 0.1 seconds of scaled game time; until then, both labels
		// keep their existing font and text.
		yield return new WaitForSeconds(0.1f);
		RefreshLanguage();
	}

	public virtual void RefreshLanguage()
	{
		// Any language other than the five listed cases uses the English font.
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
		presents.font = selected_font;
		loading.font = selected_font;
		presents.text = Language.Get("LOAD_SCREEN_PRESENTS");
		loading.text = Language.Get("LOAD_SCREEN_LOADING");
	}

	public virtual void Main()
	{
	}
}
