// Stand-in for the localization plug-in: Language, which switches the current language and looks up its texts.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Texts come from Resources/Languages/&lt;CODE&gt;.txt, one <c>KEY=text</c> line each. A key
/// missing from the current language falls back to English, and a key missing from English gives
/// the key itself.
/// </summary>
public static class Language
{
	private static LanguageCode current = LanguageCode.EN;
	private static Dictionary<string, string> currentTexts;
	private static Dictionary<string, string> englishTexts;

	/// <summary>
	/// Makes the language with this code current (e.g. "JA"; the other spellings of
	/// LanguageCode are accepted too, and case is ignored). An unknown code switches to English.
	/// A known language without a file of its own is still current, with English texts.
	/// </summary>
	public static void SwitchLanguage(string code)
	{
		LanguageCode language;
		if (!Enum.TryParse(code, true, out language))
		{
			Debug.Log("Language: unknown code '" + code + "', using EN");
			language = LanguageCode.EN;
		}
		current = language;
		currentTexts = Load(language);
	}

	public static LanguageCode CurrentLanguage()
	{
		return current;
	}

	public static string Get(string key)
	{
		string text;
		if (currentTexts != null && currentTexts.TryGetValue(key, out text))
		{
			return text;
		}
		if (englishTexts == null)
		{
			englishTexts = Load(LanguageCode.EN);
		}
		if (englishTexts != null && englishTexts.TryGetValue(key, out text))
		{
			return text;
		}
		return key;
	}

	/// <summary>The texts of Resources/Languages/&lt;CODE&gt;.txt, or null when there is no such file.</summary>
	private static Dictionary<string, string> Load(LanguageCode language)
	{
		TextAsset asset = Resources.Load("Languages/" + language) as TextAsset;
		if (asset == null)
		{
			return null;
		}
		var texts = new Dictionary<string, string>();
		foreach (string rawLine in asset.text.Split('\n'))
		{
			string line = rawLine.TrimEnd('\r');
			int equals = line.IndexOf('=');
			if (equals > 0)
			{
				texts[line.Substring(0, equals)] = line.Substring(equals + 1);
			}
		}
		return texts;
	}
}
