/*
 * Localizes the map screen: side menu, store pages for weapons, armor, tech and equipment,
 * purchase confirmations, bank and combo packs, stats, settings, exit dialog, video reward,
 * rating, level-up, mission briefing and the cloud and social panels. Start applies the language
 * once. Update checks the flag Stuff.language_has_changed every frame, so a language chosen while
 * this screen is open is applied on the next frame. RefreshLanguage works in three passes: it
 * picks one font from the language code, assigns it to every label, then sets text from
 * Language.Get keys, many of them shared by several labels.
 */
using System;
using UnityEngine;

[System.Serializable]
public class localization_map : MonoBehaviour {
	/// <summary>
	/// These label references are wired in the inspector, and RefreshLanguage uses each one without
	/// a null check. Its statements run in order, so a failure on one label stops the refresh and
	/// leaves every later label unchanged.
	/// </summary>
	public UILabel sidemenu_store;
	public UILabel sidemenu_equip;
	public UILabel sidemenu_bank;
	public UILabel sidemenu_stats;
	public UILabel sidemenu_moregames;
	public UILabel maptop_free;
	public UILabel maptop_level;
	public UILabel storefront_selectcategory;
	public UILabel storefront_inapps;
	public UILabel storefront_weapons;
	public UILabel storefront_armor;
	public UILabel storefront_equipment;
	public UILabel store_combopacks;
	public UILabel store_bank;
	public UILabel store_smallguns;
	public UILabel store_longguns;
	public UILabel store_heavyguns;
	public UILabel store_melee;
	public UILabel store_armor;
	public UILabel store_helmets;
	public UILabel store_shoes;
	public UILabel store_equipment;
	public UILabel store_powerups;
	public UILabel store_title;
	public UILabel store_gundescrip;
	public UILabel store_ammo;
	public UILabel store_damage;
	public UILabel store_accuracy;
	public UILabel store_range;
	public UILabel store_firerate;
	public UILabel store_clipcap;
	public UILabel store_reloadspeed;
	public UILabel store_weight;
	public UILabel store_buy;
	public UILabel store_locked;
	public UILabel store_requires;
	public UILabel store_unlock;
	public UILabel store_buyammo;
	public UILabel STORE_MAXED;
	public UILabel store_armor_title;
	public UILabel store_armor_reloadspeed;
	public UILabel store_armor_health;
	public UILabel store_armor_runspeed;
	public UILabel store_armor_buy;
	public UILabel store_armor_unlock;
	public UILabel store_armor_locked;
	public UILabel store_armor_requires;
	public UILabel STORE_OWNED;
	public UILabel store_accboost;
	public UILabel store_tech_title;
	public UILabel store_techdescrip;
	public UILabel store_techyouown;
	public UILabel store_buytech;
	public UILabel buy_screen_text_money;
	public UILabel buy_screen_text_gold;
	public UILabel moneybuy_yes;
	public UILabel moneybuy_no;
	public UILabel goldbuy_yes;
	public UILabel goldbuy_no;
	public UILabel store_add_gold;
	public UILabel store_okay_gold;
	public UILabel store_add_money;
	public UILabel store_okay_money;
	public UILabel bank_inapp;
	public UILabel bank_removead;
	public UILabel inapp_selectitem;
	public UILabel inapp_moneygold;
	public UILabel inapp_combopacks;
	public UILabel firstpurchase;
	public UILabel firstpurchase_descrip;
	public UILabel combopk_title;
	public UILabel combopk_removeads;
	public UILabel combopk_buy_a;
	public UILabel combopk_buy_b;
	public UILabel combopk_buy_c;
	public UILabel combopk_buy_d;
	public UILabel combopk_buy_e;
	public UILabel combopk_buy_f;
	public UILabel combopk_buy_g;
	public UILabel combopk_buy_h;
	public UILabel combopk_buy_i;
	public UILabel combopk_buy_j;
	public UILabel combopk_title_a;
	public UILabel combopk_title_b;
	public UILabel combopk_title_c;
	public UILabel combopk_title_d;
	public UILabel combopk_title_e;
	public UILabel combopk_title_f;
	public UILabel combopk_title_g;
	public UILabel combopk_title_h;
	public UILabel combopk_title_i;
	public UILabel combopk_title_j;
	public UILabel COMBOPK_YOUOWN;
	public UILabel equip_1perslot_1;
	public UILabel equip_1perslot_2;
	public UILabel equip_1perslot_3;
	public UILabel equip_1perslot_4;
	public UILabel equip_1perslot_5;
	public UILabel STATS_PLAYERLEVEL;
	public UILabel STATS_TOTALXP;
	public UILabel STATS_MISSIONSPLAYED;
	public UILabel STATS_MISSIONSCOMPLETED;
	public UILabel STATS_PLAYERSTATS;
	public UILabel total_kills;
	public UILabel total_headshots;
	public UILabel boss_kills;
	public UILabel melee_kills;
	public UILabel settings_title;
	public UILabel SETTINGS_MUSIC;
	public UILabel SETTINGS_VOICE;
	public UILabel SETTINGS_SUBTITLES;
	public UILabel SETTINGS_AUTOFIRE;
	public UILabel SETTINGS_AUTOBUYAMMO;
	public UILabel SETTINGS_180BUTTON;
	public UILabel LANGUAGE_NAME;
	public UILabel language_button;
	public UILabel exit_tryothergames;
	public UILabel exit_reallyexit;
	public UILabel exit_exit;
	public UILabel exit_no;
	public UILabel TAPJOY_AWARD;
	public UILabel TAPJOY_YOUEARNED;
	public UILabel VIDEOAD_TITLE;
	public UILabel VIDEOAD_WATCH_DESCRIP;
	public UILabel VIDEOAD_NOVIDEO;
	public UILabel VIDEOAD_BUTTON;
	public UILabel VIDEOAD_YOUEARNED;
	public UILabel MENU_RATE_TITLE;
	public UILabel MENU_RATE_DESCRIP;
	public UILabel MENU_RATE_WEBPAGE;
	public UILabel LEVELUP_LEVEL;
	public UILabel LEVELUP_UNLOCKED;
	public UILabel LEVELUP_CLICKITEM;
	public UILabel mission_title;
	public UILabel mission_descrip;
	public UILabel MISSION_BEGIN_BUTTON;
	public UILabel MISSION_1GUNS;
	public UILabel mission_store;
	public UILabel mission_equip;
	public UILabel mission_difficulty;
	public UILabel MAP_REQUIRESLVL_10;
	public UILabel MAP_REQUIRESLVL_17;
	public UILabel GOOGLEPLAY_CLOUDNOTICE;
	public UILabel GOOGLEPLAY_LEADERBOARDS;
	public UILabel GOOGLEPLAY_CLOUDSYNC;
	public UILabel GOOGLEPLAY_MESSAGE;
	public UILabel GOOGLEPLAY_BUTTONLOGIN;
	public UILabel tutorial_subtitles;
	public UILabel facebook_panel_descrip;
	public UILabel facebook_panel_button;
	public UILabel mission_helper;
	public UILabel watch_activate;
	public string _;
	/// <summary>
	/// This field is public, but the switch overwrites it at the start of each refresh, so a value
	/// set in the inspector never reaches the labels.
	/// </summary>
	public UIFont selected_font;
	/// <summary>
	/// One font per language group. The switch picks exactly one of them, and the font pass applies
	/// it to every label listed here.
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

	/// <summary>
	/// A frame with no language change costs one flag read and does nothing else.
	/// </summary>
	public virtual void Update()
		{
		// The flag lives on Stuff, not in this component, so code outside this class can raise it
		// to request a refresh.
		if (Stuff.language_has_changed == true)
			{
			// The flag is cleared before the refresh, so one change causes exactly one refresh
			// instead of one per frame. Any other code that reads the same flag afterward sees
			// false.
			Stuff.language_has_changed = false;
			RefreshLanguage();
			}
		}

	/// <summary>
	/// Every font and text this touches is overwritten from scratch. Calling it again for the same
	/// language gives the same labels, and calling it after a change replaces all of them.
	/// </summary>
	public virtual void RefreshLanguage()
		{
		// Languages outside KR, JP, RU, TH and ZH use english_font. A language whose glyphs that
		// font lacks will render with missing characters.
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

		// In the font pass every label in the class gets the font, including some whose text the
		// text pass below never sets.
		sidemenu_store.font = selected_font;
		sidemenu_equip.font = selected_font;
		sidemenu_bank.font = selected_font;
		sidemenu_stats.font = selected_font;
		sidemenu_moregames.font = selected_font;
		maptop_free.font = selected_font;
		maptop_level.font = selected_font;
		storefront_selectcategory.font = selected_font;
		storefront_inapps.font = selected_font;
		storefront_weapons.font = selected_font;
		storefront_armor.font = selected_font;
		storefront_equipment.font = selected_font;
		store_combopacks.font = selected_font;
		store_bank.font = selected_font;
		store_smallguns.font = selected_font;
		store_longguns.font = selected_font;
		store_heavyguns.font = selected_font;
		store_melee.font = selected_font;
		store_armor.font = selected_font;
		store_helmets.font = selected_font;
		store_shoes.font = selected_font;
		store_equipment.font = selected_font;
		store_powerups.font = selected_font;
		// store_title and store_gundescrip take only the font. No key below writes their text, so
		// they keep whatever text they held.
		store_title.font = selected_font;
		store_gundescrip.font = selected_font;
		store_ammo.font = selected_font;
		store_damage.font = selected_font;
		store_accuracy.font = selected_font;
		store_range.font = selected_font;
		store_firerate.font = selected_font;
		store_clipcap.font = selected_font;
		store_reloadspeed.font = selected_font;
		store_weight.font = selected_font;
		store_buy.font = selected_font;
		store_locked.font = selected_font;
		store_requires.font = selected_font;
		store_unlock.font = selected_font;
		store_buyammo.font = selected_font;
		STORE_MAXED.font = selected_font;
		// store_armor_title and store_armor_unlock also take only the font here; the text pass
		// below has no line for either.
		store_armor_title.font = selected_font;
		store_armor_reloadspeed.font = selected_font;
		store_armor_health.font = selected_font;
		store_armor_runspeed.font = selected_font;
		store_accboost.font = selected_font;
		store_armor_buy.font = selected_font;
		store_armor_unlock.font = selected_font;
		store_armor_locked.font = selected_font;
		store_armor_requires.font = selected_font;
		STORE_OWNED.font = selected_font;
		// The three tech labels from here on get a font but no text in this method; among the tech
		// labels, only store_buytech gets text below.
		store_tech_title.font = selected_font;
		store_techdescrip.font = selected_font;
		store_techyouown.font = selected_font;
		store_buytech.font = selected_font;
		// Both purchase-screen message labels take only the font; their text is left as is.
		buy_screen_text_money.font = selected_font;
		buy_screen_text_gold.font = selected_font;
		moneybuy_yes.font = selected_font;
		moneybuy_no.font = selected_font;
		goldbuy_yes.font = selected_font;
		goldbuy_no.font = selected_font;
		store_add_gold.font = selected_font;
		store_okay_gold.font = selected_font;
		store_add_money.font = selected_font;
		store_okay_money.font = selected_font;
		bank_inapp.font = selected_font;
		bank_removead.font = selected_font;
		inapp_selectitem.font = selected_font;
		inapp_moneygold.font = selected_font;
		inapp_combopacks.font = selected_font;
		firstpurchase.font = selected_font;
		firstpurchase_descrip.font = selected_font;
		combopk_title.font = selected_font;
		combopk_removeads.font = selected_font;
		combopk_buy_a.font = selected_font;
		combopk_buy_b.font = selected_font;
		combopk_buy_c.font = selected_font;
		combopk_buy_d.font = selected_font;
		combopk_buy_e.font = selected_font;
		combopk_buy_f.font = selected_font;
		combopk_buy_g.font = selected_font;
		combopk_buy_h.font = selected_font;
		combopk_buy_i.font = selected_font;
		combopk_buy_j.font = selected_font;

		combopk_title_a.font = selected_font;
		combopk_title_b.font = selected_font;
		combopk_title_c.font = selected_font;
		combopk_title_d.font = selected_font;
		combopk_title_e.font = selected_font;
		combopk_title_f.font = selected_font;
		combopk_title_g.font = selected_font;
		combopk_title_h.font = selected_font;
		combopk_title_i.font = selected_font;
		combopk_title_j.font = selected_font;
		COMBOPK_YOUOWN.font = selected_font;
		equip_1perslot_1.font = selected_font;
		equip_1perslot_2.font = selected_font;
		equip_1perslot_3.font = selected_font;
		equip_1perslot_4.font = selected_font;
		equip_1perslot_5.font = selected_font;
		STATS_PLAYERLEVEL.font = selected_font;
		STATS_TOTALXP.font = selected_font;
		STATS_MISSIONSPLAYED.font = selected_font;
		STATS_MISSIONSCOMPLETED.font = selected_font;
		STATS_PLAYERSTATS.font = selected_font;
		total_kills.font = selected_font;
		total_headshots.font = selected_font;
		boss_kills.font = selected_font;
		melee_kills.font = selected_font;
		settings_title.font = selected_font;
		SETTINGS_MUSIC.font = selected_font;
		SETTINGS_VOICE.font = selected_font;
		SETTINGS_SUBTITLES.font = selected_font;
		SETTINGS_AUTOFIRE.font = selected_font;
		SETTINGS_AUTOBUYAMMO.font = selected_font;
		SETTINGS_180BUTTON.font = selected_font;
		LANGUAGE_NAME.font = selected_font;
		language_button.font = selected_font;
		exit_tryothergames.font = selected_font;
		exit_reallyexit.font = selected_font;
		exit_exit.font = selected_font;
		exit_no.font = selected_font;
		TAPJOY_AWARD.font = selected_font;
		TAPJOY_YOUEARNED.font = selected_font;
		VIDEOAD_TITLE.font = selected_font;
		VIDEOAD_WATCH_DESCRIP.font = selected_font;
		VIDEOAD_NOVIDEO.font = selected_font;
		VIDEOAD_BUTTON.font = selected_font;
		VIDEOAD_YOUEARNED.font = selected_font;
		MENU_RATE_TITLE.font = selected_font;
		MENU_RATE_DESCRIP.font = selected_font;
		MENU_RATE_WEBPAGE.font = selected_font;
		LEVELUP_LEVEL.font = selected_font;
		LEVELUP_UNLOCKED.font = selected_font;
		LEVELUP_CLICKITEM.font = selected_font;
		// mission_title and mission_descrip are fonted here, and the text pass below does not set
		// them.
		mission_title.font = selected_font;
		mission_descrip.font = selected_font;
		MISSION_BEGIN_BUTTON.font = selected_font;
		MISSION_1GUNS.font = selected_font;
		mission_store.font = selected_font;
		mission_equip.font = selected_font;
		mission_difficulty.font = selected_font;
		MAP_REQUIRESLVL_10.font = selected_font;
		MAP_REQUIRESLVL_17.font = selected_font;
		GOOGLEPLAY_CLOUDNOTICE.font = selected_font;
		// These four cloud and login labels and tutorial_subtitles get only a font;
		// GOOGLEPLAY_CLOUDNOTICE is the only one of that group given text below.
		GOOGLEPLAY_LEADERBOARDS.font = selected_font;
		GOOGLEPLAY_CLOUDSYNC.font = selected_font;
		GOOGLEPLAY_MESSAGE.font = selected_font;
		GOOGLEPLAY_BUTTONLOGIN.font = selected_font;
		tutorial_subtitles.font = selected_font;
		facebook_panel_descrip.font = selected_font;
		facebook_panel_button.font = selected_font;
		mission_helper.font = selected_font;
		watch_activate.font = selected_font;

		// In the text pass, keys and labels do not map one to one. MAP_SIDEBAR_BANK feeds both
		// sidemenu_bank and store_bank, and EQUIP_TITLE feeds two storefront labels, so one
		// translation edit shows up in every label that shares the key.
		sidemenu_store.text = Language.Get("MAP_SIDEBAR_STORE");
		sidemenu_equip.text = Language.Get("MAP_SIDEBAR_EQUIP");
		sidemenu_bank.text = Language.Get("MAP_SIDEBAR_BANK");
		sidemenu_stats.text = Language.Get("MAP_SIDEBAR_STATS");
		sidemenu_moregames.text = Language.Get("MAP_SIDEBAR_MOREGAMES");
		maptop_free.text = Language.Get("MAP_TOP_FREE");
		maptop_level.text = Language.Get("MAP_TOP_LEVEL");
		storefront_selectcategory.text = Language.Get("STORE_SELECTCATEGORY");
		storefront_inapps.text = Language.Get("BANK_INAPP");
		storefront_weapons.text = Language.Get("STORE_WEAPONS");
		storefront_armor.text = Language.Get("STORE_ARMOR");
		storefront_equipment.text = Language.Get("EQUIP_TITLE");
		store_combopacks.text = Language.Get("IAP_COMBOPACK");
		store_bank.text = Language.Get("MAP_SIDEBAR_BANK");
		store_smallguns.text = Language.Get("STORE_SMALLGUNS");
		store_longguns.text = Language.Get("STORE_LONGGUNS");
		store_heavyguns.text = Language.Get("STORE_HEAVYGUNS");
		store_melee.text = Language.Get("STORE_MELEE");
		store_armor.text = Language.Get("STORE_ARMOR");
		store_helmets.text = Language.Get("STORE_HELMETS");
		store_shoes.text = Language.Get("STORE_SHOES");
		store_equipment.text = Language.Get("EQUIP_TITLE");
		store_powerups.text = Language.Get("STORE_BOOSTS");
		// Only this stat label gets ": " with a trailing space; the armor stat labels below get
		// ":" with no space.
		store_ammo.text = Language.Get("STORE_AMMO") + ": ";
		store_damage.text = Language.Get("STORE_DAMAGE");
		store_accuracy.text = Language.Get("STORE_ACCURACY");
		store_range.text = Language.Get("STORE_RANGE");
		store_firerate.text = Language.Get("STORE_FIRERATE");
		store_clipcap.text = Language.Get("STORE_CLIPCAPACITY");
		store_reloadspeed.text = Language.Get("STORE_RELOADSPEED");
		store_weight.text = Language.Get("STORE_WEIGHT");
		store_buy.text = Language.Get("STORE_BUY");
		store_unlock.text = Language.Get("STORE_UNLOCK");
		store_buyammo.text = Language.Get("STORE_BUYAMMO");
		store_locked.text = Language.Get("STORE_LOCKED");
		store_requires.text = Language.Get("STORE_REQUIRESLEVEL");
		STORE_MAXED.text = Language.Get("STORE_MAXED");
		// All four armor and boost stat captions end in a bare colon. With "R" returned, the label
		// reads "R:".
		store_armor_reloadspeed.text = Language.Get("STORE_RELOADSPEED") + ":";
		store_armor_health.text = Language.Get("STORE_HEALTH") + ":";
		store_armor_runspeed.text = Language.Get("STORE_RUNSPEED") + ":";
		store_accboost.text = Language.Get("STORE_ACCBOOST") + ":";
		// The armor store reuses the weapon store's buy, locked and requires-level keys, so both
		// pages show matching wording.
		store_armor_buy.text = Language.Get("STORE_BUY");
		store_armor_locked.text = Language.Get("STORE_LOCKED");
		store_armor_requires.text = Language.Get("STORE_REQUIRESLEVEL");
		STORE_OWNED.text = Language.Get("STORE_OWNED");
		store_buytech.text = Language.Get("STORE_BUY");
		// Both currency confirm dialogs use the generic yes and no keys, and exit_no reuses
		// STRING_NO further down.
		moneybuy_yes.text = Language.Get("STRING_YES");
		moneybuy_no.text = Language.Get("STRING_NO");
		goldbuy_yes.text = Language.Get("STRING_YES");
		goldbuy_no.text = Language.Get("STRING_NO");
		// The add and okay buttons for gold and money each read the same pair of keys, STORE_BUY
		// and STORE_OKAY.
		store_add_gold.text = Language.Get("STORE_BUY");
		store_okay_gold.text = Language.Get("STORE_OKAY");
		store_add_money.text = Language.Get("STORE_BUY");
		store_okay_money.text = Language.Get("STORE_OKAY");
		bank_inapp.text = Language.Get("BANK_INAPP");
		bank_removead.text = Language.Get("IAP_REMOVESADSBETWEEN");
		inapp_selectitem.text = Language.Get("EQUIP_SELECT");
		inapp_moneygold.text = Language.Get("IAP_MONEYGOLD");
		inapp_combopacks.text = Language.Get("IAP_COMBOPACK");
		firstpurchase.text = Language.Get("IAP_FIRSTBONUS");
		firstpurchase_descrip.text = Language.Get("IAP_FIRSTBONUS_DESCRIP");
		combopk_title.text = Language.Get("IAP_COMBOPACK");
		combopk_removeads.text = Language.Get("IAP_REMOVESADSBETWEEN");
		// All ten combo pack buy buttons, a through j, show the same STORE_BUY text. Each pack
		// name comes from its own key, COMBOPACK_A through COMBOPACK_J, below.
		combopk_buy_a.text = Language.Get("STORE_BUY");
		combopk_buy_b.text = Language.Get("STORE_BUY");
		combopk_buy_c.text = Language.Get("STORE_BUY");
		combopk_buy_d.text = Language.Get("STORE_BUY");
		combopk_buy_e.text = Language.Get("STORE_BUY");
		combopk_buy_f.text = Language.Get("STORE_BUY");
		combopk_buy_g.text = Language.Get("STORE_BUY");
		combopk_buy_h.text = Language.Get("STORE_BUY");
		combopk_buy_i.text = Language.Get("STORE_BUY");
		combopk_buy_j.text = Language.Get("STORE_BUY");

		combopk_title_a.text = Language.Get("COMBOPACK_A");
		combopk_title_b.text = Language.Get("COMBOPACK_B");
		combopk_title_c.text = Language.Get("COMBOPACK_C");
		combopk_title_d.text = Language.Get("COMBOPACK_D");
		combopk_title_e.text = Language.Get("COMBOPACK_E");
		combopk_title_f.text = Language.Get("COMBOPACK_F");
		combopk_title_g.text = Language.Get("COMBOPACK_G");
		combopk_title_h.text = Language.Get("COMBOPACK_H");
		combopk_title_i.text = Language.Get("COMBOPACK_I");
		combopk_title_j.text = Language.Get("COMBOPACK_J");
		// The combo pack "own" label borrows the tech store key TECH_YOUOWN, so it matches the
		// tech page wording.
		COMBOPK_YOUOWN.text = Language.Get("TECH_YOUOWN");
		// All five slot hints show identical EQUIP_1PERSLOT text.
		equip_1perslot_1.text = Language.Get("EQUIP_1PERSLOT");
		equip_1perslot_2.text = Language.Get("EQUIP_1PERSLOT");
		equip_1perslot_3.text = Language.Get("EQUIP_1PERSLOT");
		equip_1perslot_4.text = Language.Get("EQUIP_1PERSLOT");
		equip_1perslot_5.text = Language.Get("EQUIP_1PERSLOT");
		STATS_PLAYERLEVEL.text = Language.Get("STATS_PLAYERLEVEL");
		STATS_TOTALXP.text = Language.Get("STATS_TOTALXP");
		STATS_MISSIONSPLAYED.text = Language.Get("STATS_MISSIONSPLAYED");
		STATS_MISSIONSCOMPLETED.text = Language.Get("STATS_MISSIONSCOMPLETED");
		STATS_PLAYERSTATS.text = Language.Get("STATS_PLAYERSTATS");
		total_kills.text = Language.Get("STATS_ZOMBIESKILL");
		total_headshots.text = Language.Get("STATS_TOTALHEADSHOTS");
		boss_kills.text = Language.Get("STATS_BOSSKILL");
		// Uses the same two keys as the in-game melee label, but joins them with " - " on one
		// line. "A" and "B" give "A - B".
		melee_kills.text = Language.Get("END_ZOMBIESKILL") + " - " + Language.Get("STORE_MELEE");
		// The settings panel title takes the side-menu settings key. The six SETTINGS_ toggles use
		// the same keys as their in-game counterparts.
		settings_title.text = Language.Get("MAP_SIDEBAR_SETTINGS");
		SETTINGS_MUSIC.text = Language.Get("SETTINGS_MUSIC");
		SETTINGS_VOICE.text = Language.Get("SETTINGS_VOICE");
		SETTINGS_SUBTITLES.text = Language.Get("SETTINGS_SUBTITLES");
		SETTINGS_AUTOFIRE.text = Language.Get("SETTINGS_AUTOFIRE");
		SETTINGS_AUTOBUYAMMO.text = Language.Get("SETTINGS_AUTOBUYAMMO");
		SETTINGS_180BUTTON.text = Language.Get("SETTINGS_180BUTTON");
		// LANGUAGE_NAME is looked up in the new language itself, so after a switch it shows the
		// new language's own name for itself.
		LANGUAGE_NAME.text = Language.Get("LANGUAGE_NAME");
		language_button.text = Language.Get("SETTINGS_SELECTLANGUAGE");
		exit_tryothergames.text = Language.Get("EXIT_OTHERGAMES");
		exit_reallyexit.text = Language.Get("EXIT_REALLY");
		exit_exit.text = Language.Get("EXIT_EXIT");
		exit_no.text = Language.Get("STRING_NO");
		TAPJOY_AWARD.text = Language.Get("TAPJOY_AWARD");
		TAPJOY_YOUEARNED.text = Language.Get("TAPJOY_YOUEARNED");
		// VIDEOAD_TITLE and VIDEOAD_BUTTON both read VIDEO_TITLE. VIDEOAD_YOUEARNED reads
		// TAPJOY_YOUEARNED, so both reward panels show the same earned text.
		VIDEOAD_TITLE.text = Language.Get("VIDEO_TITLE");
		VIDEOAD_WATCH_DESCRIP.text = Language.Get("VIDEO_DESCRIP");
		VIDEOAD_NOVIDEO.text = Language.Get("VIDEO_NOVIDEO");
		VIDEOAD_BUTTON.text = Language.Get("VIDEO_TITLE");
		VIDEOAD_YOUEARNED.text = Language.Get("TAPJOY_YOUEARNED");
		MENU_RATE_TITLE.text = Language.Get("MENU_RATE_TITLE");
		MENU_RATE_DESCRIP.text = Language.Get("MENU_RATE_DESCRIP");
		// The label name and its key differ here; the text comes from MENU_GOOGLEPLUS_WEBPAGE.
		MENU_RATE_WEBPAGE.text = Language.Get("MENU_GOOGLEPLUS_WEBPAGE");
		// The level-up panel's level caption reuses the map top bar key MAP_TOP_LEVEL.
		LEVELUP_LEVEL.text = Language.Get("MAP_TOP_LEVEL");
		LEVELUP_UNLOCKED.text = Language.Get("LEVELUP_UNLOCK");
		LEVELUP_CLICKITEM.text = Language.Get("LEVELUP_CLICK");
		MISSION_BEGIN_BUTTON.text = Language.Get("MISSION_BEGIN_BUTTON");
		MISSION_1GUNS.text = Language.Get("MISSION_1GUN");
		// The mission briefing's store and equip buttons reuse the side-menu keys, so they always
		// match the side menu wording.
		mission_store.text = Language.Get("MAP_SIDEBAR_STORE");
		mission_equip.text = Language.Get("MAP_SIDEBAR_EQUIP");
		mission_difficulty.text = Language.Get("MISSION_DESCRIP_DIFFICULTY");
		// The levels 10 and 17 are appended as fixed text after a space and exist only in these
		// strings. If STORE_REQUIRESLEVEL returns "R", the labels read "R 10" and "R 17".
		MAP_REQUIRESLVL_10.text = Language.Get("STORE_REQUIRESLEVEL") + " 10";
		MAP_REQUIRESLVL_17.text = Language.Get("STORE_REQUIRESLEVEL") + " 17";
		// The cloud notice shows the generic loading string, the same key the mission load screen
		// uses.
		GOOGLEPLAY_CLOUDNOTICE.text = Language.Get("LOAD_SCREEN_LOADING");
		facebook_panel_descrip.text = Language.Get("FACEBOOK_DESCRIP_2");
		facebook_panel_button.text = Language.Get("FACEBOOK_BUTTON");
		mission_helper.text = Language.Get("MISSION_HELPER");
		watch_activate.text = Language.Get("WATCH_TO_ACTIVATE");
		}
	}
