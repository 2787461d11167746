/*
 * Applies the current language's font and translated strings to the in-game labels: mission
 * result, end-of-mission tallies, revive prompt, pause menu, settings toggles, replay sharing and
 * the video prompt. Start calls RefreshLanguage once. RefreshLanguage picks one font from the
 * language code, writes that font to every label, and then sets each label's text from a
 * Language.Get key. Nothing here watches for a later language switch, so a change shows only when
 * RefreshLanguage is called again or the component starts anew.
 */
using System;
using UnityEngine;

[System.Serializable]
public class localization_ingame : MonoBehaviour {
	/// <summary>
	/// These label references are set in the inspector. RefreshLanguage uses each one without a
	/// null check, and its statements run in sequence, so a failure on one label leaves every later
	/// label with its old font and text.
	/// </summary>
	public UILabel INGAME_MISSIONCOMPLETE;
	public UILabel INGAME_MISSIONFAILED;
	public UILabel end_title;
	public UILabel end_zombiekills;
	public UILabel end_headshots;
	public UILabel end_xpearned;
	public UILabel end_reward;
	public UILabel end_next;
	public UILabel end_meleekills;
	public UILabel subtitle;
	public UILabel revive_title;
	public UILabel INGAME_PAUSEMENU_TITLE;
	public UILabel INGAME_PAUSEMENU_ROTATESENS;
	public UILabel INGAME_PAUSEMENU_ROTATESMOOTH;
	public UILabel INGAME_PAUSEMENU_RESUME;
	public UILabel INGAME_PAUSEMENU_EXIT;
	public UILabel SETTINGS_MUSIC;
	public UILabel SETTINGS_VOICE;
	public UILabel SETTINGS_SUBTITLES;
	public UILabel SETTINGS_AUTOFIRE;
	public UILabel SETTINGS_AUTOBUYAMMO;
	public UILabel SETTINGS_180BUTTON;
	public UILabel SHARE_REPLAY;
	public UILabel SHARE_REPLAY_button;
	public UILabel SHARE_REPLAY_descrip;
	public UILabel SHARE_REPLAY_next;
	public UILabel watch_video;
	public string _;
	/// <summary>
	/// The switch recomputes this at the top of every RefreshLanguage, so an earlier value never
	/// carries over.
	/// </summary>
	private UIFont selected_font;
	/// <summary>
	/// One font per language group. A refresh applies exactly one of them, chosen by the switch
	/// below, and passes it to all labels in this class.
	/// </summary>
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
		// Any language other than KR, JP, RU, TH or ZH falls through to the English font. If a
		// listed language's font field is empty, null is handed to its labels.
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

		INGAME_MISSIONCOMPLETE.font = selected_font;
		INGAME_MISSIONFAILED.font = selected_font;
		// end_title, subtitle and SHARE_REPLAY_descrip get the font here but no text below, so
		// their text stays whatever it already was.
		end_title.font = selected_font;
		end_zombiekills.font = selected_font;
		end_headshots.font = selected_font;
		end_xpearned.font = selected_font;
		end_reward.font = selected_font;
		end_next.font = selected_font;
		end_meleekills.font = selected_font;
		subtitle.font = selected_font;
		revive_title.font = selected_font;
		INGAME_PAUSEMENU_TITLE.font = selected_font;
		INGAME_PAUSEMENU_ROTATESENS.font = selected_font;
		INGAME_PAUSEMENU_ROTATESMOOTH.font = selected_font;
		INGAME_PAUSEMENU_RESUME.font = selected_font;
		INGAME_PAUSEMENU_EXIT.font = selected_font;
		SETTINGS_MUSIC.font = selected_font;
		SETTINGS_VOICE.font = selected_font;
		SETTINGS_SUBTITLES.font = selected_font;
		SETTINGS_AUTOFIRE.font = selected_font;
		SETTINGS_AUTOBUYAMMO.font = selected_font;
		SETTINGS_180BUTTON.font = selected_font;
		SHARE_REPLAY.font = selected_font;
		SHARE_REPLAY_button.font = selected_font;
		SHARE_REPLAY_descrip.font = selected_font;
		SHARE_REPLAY_next.font = selected_font;
		watch_video.font = selected_font;
		INGAME_MISSIONCOMPLETE.text = Language.Get("INGAME_MISSIONCOMPLETE");
		INGAME_MISSIONFAILED.text = Language.Get("INGAME_MISSIONFAILED");
		end_zombiekills.text = Language.Get("END_ZOMBIESKILL");
		end_headshots.text = Language.Get("END_HEADSHOTS");
		end_xpearned.text = Language.Get("INGAME_XPEARNED");
		end_reward.text = Language.Get("INGAME_REWARD");
		end_next.text = Language.Get("INGAME_NEXTBUTTON");
		// Joins two keys around " -\n" so the melee part sits on its own line. If the keys return
		// "A" and "B", the label reads "A -" with "B" on the line below.
		end_meleekills.text = Language.Get("END_ZOMBIESKILL") + " -\n" + Language.Get("STORE_MELEE");
		revive_title.text = Language.Get("REVIVE");
		INGAME_PAUSEMENU_TITLE.text = Language.Get("INGAME_PAUSEMENU_TITLE");
		INGAME_PAUSEMENU_ROTATESENS.text = Language.Get("PAUSE_ROTATESENS");
		INGAME_PAUSEMENU_ROTATESMOOTH.text = Language.Get("PAUSE_ROTATESMOOTH");
		INGAME_PAUSEMENU_RESUME.text = Language.Get("INGAME_PAUSEMENU_RESUME");
		INGAME_PAUSEMENU_EXIT.text = Language.Get("INGAME_PAUSEMENU_EXIT");
		SETTINGS_MUSIC.text = Language.Get("SETTINGS_MUSIC");
		SETTINGS_VOICE.text = Language.Get("SETTINGS_VOICE");
		SETTINGS_SUBTITLES.text = Language.Get("SETTINGS_SUBTITLES");
		SETTINGS_AUTOFIRE.text = Language.Get("SETTINGS_AUTOFIRE");
		SETTINGS_AUTOBUYAMMO.text = Language.Get("SETTINGS_AUTOBUYAMMO");
		SETTINGS_180BUTTON.text = Language.Get("SETTINGS_180BUTTON");
		SHARE_REPLAY.text = Language.Get("SHARE_REPLAY");
		// The share label and its button read the same key, and SHARE_REPLAY_next reuses the
		// next-button key. Editing one of those translations changes every label that shares it.
		SHARE_REPLAY_button.text = Language.Get("SHARE_REPLAY");
		SHARE_REPLAY_next.text = Language.Get("INGAME_NEXTBUTTON");
		watch_video.text = Language.Get("VIDEO_TITLE");
		}
	}
