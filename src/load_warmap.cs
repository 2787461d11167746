/*
 * Chooses the UI language during Awake, then moves to the title screen 1.5 seconds later. Awake
 * runs before Start, so the language is already set by the time the scene changes. A language
 * saved in PlayerPrefs always wins. Otherwise the device's system language is mapped to a
 * two-letter code.
 */
using UnityEngine;
using System.Collections;
public class load_warmap : MonoBehaviour {
public virtual IEnumerator Start (){
yield return new WaitForSeconds(1.5f);
Application.LoadLevel ("title_screen");
}
public virtual void Awake (){
	// The saved string is passed to SwitchLanguage and stored in Stuff unchanged.
	if( PlayerPrefs.HasKey( "current_language" ) )
	{
		Stuff.current_language = PlayerPrefs.GetString("current_language");
		Language.SwitchLanguage(Stuff.current_language);
	}
	else
	{
		if (Application.systemLanguage == SystemLanguage.English) {
			Language.SwitchLanguage("EN");
			// In the branches below, the "" + converts the value returned by CurrentLanguage to a
			// string before storing it in Stuff.
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Chinese) {
			Language.SwitchLanguage("ZH");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.French) {
			Language.SwitchLanguage("FR");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.German) {
			Language.SwitchLanguage("DE");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Indonesian) {
			Language.SwitchLanguage("ID");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Italian) {
			Language.SwitchLanguage("IT");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Japanese) {
			Language.SwitchLanguage("JA");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Korean) {
			Language.SwitchLanguage("KO");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Portuguese) {
			Language.SwitchLanguage("PT");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Russian) {
			Language.SwitchLanguage("RU");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Spanish) {
			Language.SwitchLanguage("ES");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		else if (Application.systemLanguage == SystemLanguage.Thai) {
			Language.SwitchLanguage("TH");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
		
		else {
			// Any system language not listed above, such as Dutch, falls back to English.
			Language.SwitchLanguage("EN");
			Stuff.current_language = "" + Language.CurrentLanguage();
		}
	}
}
public virtual void Main (){
}
}
