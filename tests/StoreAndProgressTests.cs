// XP bar, level-up, store navigation, equipment view, video unlock, timed gifts and mission start.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class XpBarTests : Scene
{
	[Fact]
	public void LevelLabelsBarAndMaxStarRefreshedAfterRestore()
	{
		GameObject bar = Obj("xp"), star = Obj("star");
		Label("xp/Label_level"); Add<UISlider>("xp/Progress_Bar"); Label("xp/Label_xp");
		Stuff.equip[1] = 4911;
		// xp_check is added while the bar is inactive, so max_star is assigned before activation
		// runs the component's setup.
		bar.SetActive(false);
		bar.AddComponent<xp_check>().max_star = star;
		bar.SetActive(true);
		// With equip[1] at 4911, the expected result is level 2, 350 XP shown and a bar at
		// 250/900, with the max star hidden.
		Assert.Equal(2, Stuff.player_level);
		Assert.Equal(": 2", Label("xp/Label_level").text);
		Assert.Equal("XP: 350", Label("xp/Label_xp").text);
		Assert.Equal(250f / 900f, Obj("xp/Progress_Bar").GetComponent<UISlider>().sliderValue, 5);
		Assert.False(star.activeSelf);

		Stuff.equip[1] = 12603861;
		// Setting this flag makes the next frame recompute and clear it; at level 31 the level
		// label is empty, the bar is full and the max star shows.
		Stuff.code_restore_done = true;
		EngineLoop.Step();
		Assert.False(Stuff.code_restore_done);
		Assert.Equal(31, Stuff.player_level);
		Assert.Equal("", Label("xp/Label_level").text);
		Assert.Equal("XP: 4200000", Label("xp/Label_xp").text);
		Assert.Equal(1f, Obj("xp/Progress_Bar").GetComponent<UISlider>().sliderValue);
		Assert.True(star.activeSelf);
	}
}

public class LevelUpTests : Scene
{
	[Fact]
	public void StoreScrollsToTheNewArmourItem()
	{
		var c = Add<levelup_control>("Store");
		c.panel_buttons = Obj("Panel_buttons"); c.panel_store = Obj("Panel_store");
		c.panel_buttons.AddComponent<Animation>(); c.panel_store.AddComponent<Animation>();
		c.gun_panel = Obj("guns").transform; c.gun_panel_clipping = Add<UIPanel>("guns");
		c.armor_panel = Obj("armor").transform; c.armor_panel_clipping = Add<UIPanel>("armor");
		// Three flags are raised together; one step is expected to consume is_LevelUp and
		// back_button_set and to select the armour button with Panel_buttons as the back target.
		Stuff.player_level = 8; Stuff.is_LevelUp = true; Stuff.back_button_set = true;
		EngineLoop.Step();
		Assert.False(Stuff.is_LevelUp);
		Assert.Equal("", c.panel_store.animation.playing);
		Assert.Equal("button_armor", Stuff.current_button);
		Assert.Equal("Panel_buttons", Stuff.store_back_button);
		Assert.False(Stuff.back_button_set);
		// The armour panel has not moved right after the step; by 0.5 seconds it has scrolled to
		// 947.5004 with clip y at -1020, while the gun panel stays put.
		Assert.Equal(0f, c.armor_panel.localPosition.y);
		EngineLoop.Run(0.5f);
		Assert.Equal(947.5004f, c.armor_panel.localPosition.y);
		Assert.Equal(-1020f, c.armor_panel_clipping.clipRange.y);
		Assert.Equal(0f, c.gun_panel.localPosition.y);
	}

	[Fact]
	public void ClosingUnlocksAreasOnceAndHidesButtons()
	{
		var close = Add<LevelUp_closepanel>("close");
		close.location_5 = Obj("loc5"); close.location_5.transform.position = new Vector3(3, 4, 0);
		close.location_6 = Obj("loc6"); close.location_6.transform.position = new Vector3(7, 1, 0);
		close.staranim_prefab = EngineLoop.Prefab(new GameObject("star"));
		var hide = Add<LevelUp_hideButtonPanel>("hide");
		hide.buttons_panel = Obj("buttons");
		Stuff.player_level = 10; Stuff.is_levelup = true;
		EngineLoop.Run(0.2f);
		// The buttons panel is still at the origin after 0.2 seconds and has moved to x -1400 by
		// 0.3 seconds.
		Assert.Equal(Vector3.zero, hide.buttons_panel.transform.localPosition);
		EngineLoop.Run(0.1f);
		Assert.Equal(new Vector3(-1400, 0, 0), hide.buttons_panel.transform.localPosition);

		close.gameObject.SendMessage("OnClick");
		Assert.False(Stuff.is_levelup);
		// At level 10 the click sets equip[58] to 55 and places a star at location 5.
		Assert.Equal(55, Stuff.equip[58]);
		EngineLoop.Run(0.3f);
		GameObject s = GameObject.Find("star(Clone)");
		Assert.Equal(new Vector3(3, 4, 0), s.transform.position);
		// Renaming the first star means a second star clone would show up in Find; the null result
		// shows a repeat click adds none.
		s.name = "first";
		close.gameObject.SendMessage("OnClick");
		EngineLoop.Run(0.3f);
		Assert.Null(GameObject.Find("star(Clone)"));

		// Raising the level to 17 makes the next click set equip[59] and place the star at
		// location 6.
		Stuff.player_level = 17;
		close.gameObject.SendMessage("OnClick");
		EngineLoop.Run(0.3f);
		Assert.Equal(55, Stuff.equip[59]);
		Assert.Equal(new Vector3(7, 1, 0), GameObject.Find("star(Clone)").transform.position);
	}

	[Fact]
	public void LevelPanelShownAndNextGoesToWarMap()
	{
		Label("Root/Camera/Anchor/Panel/Label_level");
		// Creates art objects for levels 2 through 20; only the one matching player_level is
		// expected to be active.
		for (int x = 2; x < 21; x++) Obj("Root/Camera/Anchor/Panel/level_" + x + "/art");
		Add<level_up_updater>("Root/Camera/Anchor/Panel");
		var next = Add<level_up_nextbutton>("Root/Camera/Anchor/Panel/next");
		Stuff.player_level = 5;
		EngineLoop.Step();
		Assert.Equal("Level 5", Label("Root/Camera/Anchor/Panel/Label_level").text);
		Transform panel = Obj("Root/Camera/Anchor/Panel").transform;
		for (int x = 2; x < 21; x++) Assert.Equal(x == 5, panel.Find("level_" + x).Find("art").gameObject.activeSelf);
		// No level is requested before the next button is clicked.
		Assert.Null(EngineLoop.RequestedLevel);
		next.SendMessage("OnClick");
		Assert.Equal("war_map", EngineLoop.RequestedLevel);
	}
}

public class StoreNavigationTests : Scene
{
	/// <summary>
	/// Objects are kept by path because GameObject.Find does not return inactive objects, and many
	/// of these are turned off by the scripts.
	/// </summary>
	readonly Dictionary<string, GameObject> madeByPath = new Dictionary<string, GameObject>();
	GameObject Window(string path) { return madeByPath[path] = Obj("UI_Root/Camera/Anchor/Window_Root/" + path); }

	/// <summary>
	/// For each space-separated tab, the chosen one must have its panel and Background active with
	/// y scale 80; every other tab must show only Background_dark, with y scale 50.
	/// </summary>
	void Tabs(string panel, string names, string chosen)
	{
		foreach (string t in names.Split())
		{
			bool on = t == chosen;
			Assert.Equal(on, madeByPath[panel + "UIPanel_store_" + t].activeSelf);
			GameObject bg = madeByPath[panel + "buttontop_" + t + "/Background"], dark = madeByPath[panel + "buttontop_" + t + "/Background_dark"];
			Assert.Equal(on, bg.activeSelf); Assert.Equal(on ? 80 : 0, bg.transform.localScale.y);
			Assert.Equal(!on, dark.activeSelf); Assert.Equal(on ? 0 : 50, dark.transform.localScale.y);
		}
	}

	[Fact]
	public void BackButtonByOriginOnceTabsAndBuyWeapon()
	{
		string[] panels = { "Panel_store", "Panel_bank", "Panel_store_guns", "Panel_store_armor", "Panel_store_equipment", "Panel_store_boosttech" };
		var screen = new GameObject[6];
		for (int i = 0; i < 6; i++)
		{
			screen[i] = Window(panels[i]);
			foreach (string b in "default mission levelup store".Split()) Window(panels[i] + "/button_back_" + b);
		}
		string gu = "Panel_store_guns/", ar = "Panel_store_armor/", eq = "Panel_store_equipment/", bt = "Panel_store_boosttech/";
		// Each tuple holds a panel prefix, its tab names, the tab to choose and the expected
		// store_category.
		var tabs = new[] { (gu, "smallguns longguns melee heavyguns", "melee", "guns"), (ar, "armor helmets shoes", "shoes", "shoes"),
			(eq, "equipment powerups", "powerups", "equipment"), (bt, "tech", "tech", "button_tech") };
		foreach (var (p, names, _, _) in tabs)
			foreach (string t in names.Split()) { Window(p + "UIPanel_store_" + t); Window(p + "buttontop_" + t + "/Background"); Window(p + "buttontop_" + t + "/Background_dark"); }
		foreach (string o in "tech_info UIPanel_store_window Buttons/Label_title Buttons/weapon_image Buttons/Button_buy_tech Buttons/Button_owned_tech".Split()) Window(bt + o);
		screen[0].AddComponent<PELREVIO_switch_store>(); screen[1].AddComponent<PELREVIO_switch_store_bank>();
		screen[2].AddComponent<PELREVIO_switch_store_guns>(); screen[3].AddComponent<PELREVIO_switch_store_armor>();
		screen[4].AddComponent<PELREVIO_switch_store_equipment>(); screen[5].AddComponent<PELREVIO_switch_store_boosttech>();
		var buy = Window("Panel_mission/Button_buy_weapon").AddComponent<mission_buy_weapon_button>();
		EngineLoop.Step();

		// Each case gives the active screen, the recorded origin, the back button that should be
		// on and the buttons to check; for example, the bank screen opened from Panel_store shows
		// only button_back_store.
		var cases = new[] { (0, "Panel_buttons", "default", "default mission"), (1, "Panel_store", "store", "default mission store"),
			(2, "Panel_levelup", "levelup", "default mission levelup"), (3, "Panel_mission_armor", "mission", "default mission levelup"),
			(4, "Panel_store_equipment", "default", "default mission"), (5, "Panel_mission_boosttech", "mission", "default mission") };
		foreach (var (s, origin, on, touched) in cases)
		{
			foreach (GameObject g in screen) g.SetActive(g == screen[s]);
			// Clearing back_button_set lets the assertion show that the active screen's script
			// handled the origin.
			Stuff.back_button_set = false; Stuff.store_back_button = origin;
			EngineLoop.Step();
			Assert.True(Stuff.back_button_set);
			foreach (string b in touched.Split()) Assert.Equal(b == on, madeByPath[panels[s] + "/button_back_" + b].activeSelf);
		}

		foreach (GameObject g in screen) g.SetActive(g == screen[0]);
		Stuff.store_back_button = "Panel_mission";
		// Opened from Panel_mission, the store keeps its default back button until the buy-weapon
		// click swaps it for the mission one.
		EngineLoop.Step();
		Assert.True(madeByPath["Panel_store/button_back_default"].activeSelf);
		buy.SendMessage("OnClick");
		EngineLoop.Step();
		Assert.Equal("button_guns", Stuff.current_button);
		Assert.True(Stuff.switched_button);
		Assert.False(madeByPath["Panel_store/button_back_default"].activeSelf);
		Assert.True(madeByPath["Panel_store/button_back_mission"].activeSelf);

		foreach (GameObject g in screen) g.SetActive(true);
		// tech_info starts hidden, so the last check shows that choosing the tech tab turns it on.
		madeByPath[bt + "tech_info"].SetActive(false);
		foreach (var (p, names, chosen, category) in tabs)
		{
			Stuff.current_button = "buttontop_" + chosen;
			EngineLoop.Step();
			Tabs(p, names, chosen);
			Assert.Equal(category, Stuff.store_category);
		}
		Assert.True(madeByPath[bt + "tech_info"].activeSelf);
	}
}

public class EquipmentViewTests : Scene
{
	[Fact]
	public void ItemUnderPointerFillsTheView()
	{
		const string P = "UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/";
		foreach (string l in "Label_title Label_description Button_gold_buy/Label Label_youown Label_youown_amount".Split()) Label(P + "Buttons/" + l);
		var picture = Add<UISprite>(P + "Buttons/weapon_image");
		GameObject owned = Obj(P + "Buttons/Button_owned"), buy = Obj(P + "Buttons/Button_gold_buy"), back = Obj(P + "PowerUps/background_powerup");
		for (int i = 1; i < 8; i++) Obj(P + "PowerUps/pow" + i);
		Add<PELREVIO_store_database_equipment>(P + "pointer");
		// Both items sit at z -5 with colliders; pow7 starts inactive, so only equ3 is under the
		// pointer at first.
		GameObject equ = new GameObject("equ3"), pow = new GameObject("pow7");
		equ.AddComponent<Collider>(); pow.AddComponent<Collider>();
		equ.transform.position = pow.transform.position = new Vector3(0, 0, -5);
		pow.SetActive(false);
		Stuff.current_button = "buttontop_equipment";
		// With these two values the view reports three grenades owned and a price of 5.
		Stuff.equip[5] = 3; Stuff.equip[25] = 75;
		EngineLoop.Step();
		Assert.Equal("Grenade", Label(P + "Buttons/Label_title").text);
		Assert.Equal("equ3", picture.spriteName);
		Assert.Equal(new Vector3(172, 275, 0), picture.transform.localScale);
		Assert.Equal("5", Label(P + "Buttons/Button_gold_buy/Label").text);
		Assert.Equal(itemDB.hgc[77], Stuff.selected_item);
		Assert.Equal("You own", Label(P + "Buttons/Label_youown").text);
		Assert.Equal("3", Label(P + "Buttons/Label_youown_amount").text);
		Assert.Equal("A hand grenade that explodes shortly after it is thrown.", Label(P + "Buttons/Label_description").text);
		Assert.True(buy.activeSelf); Assert.False(owned.activeSelf); Assert.False(back.activeSelf);

		// Changing only equip[25] to 74 makes the view reset equip[5] to 0 and show "0".
		Stuff.equip[25] = 74;
		EngineLoop.Step();
		Assert.Equal(0, Stuff.equip[5]);
		Assert.Equal("0", Label(P + "Buttons/Label_youown_amount").text);

		equ.SetActive(false); pow.SetActive(true);
		Stuff.current_button = "buttontop_powerups";
		// Sets the state for powerup index 74; with these values the view treats No Reload as
		// owned, showing Unlimited and the owned button instead of buy.
		Stuff.equip[21] = 3; Stuff.equip[41] = 48; Stuff.items_list[74] = "51e53257"; Stuff.items_check[74] = "521f9351";
		EngineLoop.Step();
		Assert.Equal("No Reload", Label(P + "Buttons/Label_title").text);
		Assert.False(picture.gameObject.activeSelf); Assert.True(back.activeSelf);
		Transform ups = back.transform.parent;
		// Only the seventh of the seven powerup icons is shown.
		for (int i = 1; i < 8; i++) Assert.Equal(i == 7, ups.Find("pow" + i).gameObject.activeSelf);
		Assert.True(owned.activeSelf); Assert.False(buy.activeSelf);
		Assert.Equal("Unlimited", Label(P + "Buttons/Label_youown").text);
		Assert.Equal("", Label(P + "Buttons/Label_youown_amount").text);
		Assert.Equal("Never reload again. Unlimited ammo for every weapon.\n\nUnlimited", Label(P + "Buttons/Label_description").text);
	}
}

public class VideoUnlockTests : Scene
{
	[Fact]
	public void SlotOfferVideoUnlocksUpgradesSavesAndCloses()
	{
		Transform offer = Obj("offer").transform;
		// The offer panel starts off screen at x 1700; open means x 0 with z unchanged.
		offer.localPosition = new Vector3(1700, 0, -30);
		var inv = Add<loadout_switch_inventory_ZO>("loadout");
		inv.unlock_slot_panel = offer;
		Add<Loadout_UnlockSlot>("loadout/Select Equip 3 LOCK").loadout_script = inv;
		Add<BtnUnlockSlot>("offer/Button_video").UnlockSlotVideoTrans = offer;
		Add<BtnUnlockSlot>("offer/Button_close").UnlockSlotVideoTrans = offer;

		Obj("loadout/Select Equip 3 LOCK").SendMessage("OnClick");
		Assert.Equal("Unlock_Slot", Stuff.store_category);
		Assert.Equal(new Vector3(0, 0, -30), offer.localPosition);
		// In the Unlock_Slot category, the video click writes the third locked slot, marks a
		// purchase, clears the selection and hides the offer.
		Obj("offer/Button_video").SendMessage("OnClick");
		Assert.Equal("uiy564fg", Stuff.locked_slots[2]);
		Assert.True(Stuff.equip_purchase);
		Assert.False(Stuff.inventory_item_selected);
		Assert.Equal(new Vector3(1700, 0, -30), offer.localPosition);

		Stuff.selected_item = itemDB.hgc[2];
		Stuff.items_list[2] = "s0";
		// Draws the same Range(111, 999) value the click will draw, then reseeds so the click sees
		// it again; the check string is that number followed by "174".
		Random.seed = 7; int digits = Random.Range(111, 999); Random.seed = 7;
		Obj("offer/Button_video").SendMessage("OnClick");
		Assert.Equal("s1", Stuff.items_list[2]);
		Assert.Equal(digits + "174", Stuff.items_check[2]);
		Assert.Equal(1, Stuff.animate_star);
		Assert.True(Stuff.inventory_item_selected);

		Stuff.selected_item = itemDB.hgc[77];
		Obj("offer/Button_video").SendMessage("OnClick");
		// With the grenade selected, the click adds one grenade, setting equip[5] to 1 and
		// equip[25] to 25.
		Assert.Equal(1, Stuff.equip[5]); Assert.Equal(25, Stuff.equip[25]);
		string data = PlayerPrefs.GetString("data");
		// The save in PlayerPrefs "data" holds comma-joined arrays, including the upgraded item
		// and the unlocked slot.
		Assert.Contains("items_list=,,s1,", data);
		Assert.Contains("locked_slots=,,uiy564fg,", data);
		Assert.Contains("equip=0,3861,0,0,0,1,", data);

		Obj("loadout/Select Equip 3 LOCK").SendMessage("OnClick");
		Obj("offer/Button_close").SendMessage("OnClick");
		Assert.Equal(new Vector3(1700, 0, -30), offer.localPosition);
	}
}

public class TimedGiftTests : Scene
{
	[Fact]
	public void ThreeVideosGiveMoneyGoldThenKitsWithCountdown()
	{
		GameObject ads = Obj("ads");
		var v = Add<Video_control>("video");
		v.panel_getGoldOrMoney = Obj("video/gold_money").transform; v.label_amount = Label("video/gold_money/amount");
		v.icon_gold = Obj("video/gold_money/gold"); v.icon_money = Obj("video/gold_money/money");
		v.panel_getAidKitAndGrenade = Obj("video/kits").transform;
		v.panel_getGoldOrMoney.localPosition = v.panel_getAidKitAndGrenade.localPosition = new Vector3(1700, 0, 0);
		var timer = Add<ButtonTimeGift>("Button_timegift");
		timer.time = Label("Button_timegift/time"); timer.isUpdate = true;
		GameObject button = Obj("Button_timegift/button_video");
		var gift = button.AddComponent<ButtonTimeGift>();
		gift.aniObj = Obj("Button_timegift/shine");
		var play = gift.aniObj.AddComponent<UIButtonPlayAnimation>();
		play.target = gift.aniObj.AddComponent<Animation>(); play.clipName = "shine";
		// AdMangager is added while ads is inactive, so its countdowns are set before activation
		// runs its setup.
		ads.SetActive(false);
		ads.AddComponent<AdMangager>().timeGiftCountDowns = new[] { 60, 120, 180 };
		ads.SetActive(true);

		EngineLoop.Step();
		// The 60, 120 and 180 second countdowns show as 1:00, 2:00 and, one second into the third,
		// 2:59.
		Assert.Equal("1:00", timer.time.text);
		EngineLoop.Run(2.05f);
		Assert.Equal("0:58", timer.time.text);
		// The remaining time is also saved to PlayerPrefs, here 58 after about two seconds.
		Assert.Equal(58, PlayerPrefs.GetInt(ButtonTimeGift.CurTimeGiftResidueTime));

		button.SendMessage("OnClick");
		// The first gift is 5000 money, shown with the money icon and the shine animation played.
		Assert.Equal(5000, Stuff.mg_player_array[10]);
		Assert.Equal(56547, Stuff.mg_bin_array[4]); Assert.Equal(50987, Stuff.mg_bin_array[5]);
		Assert.Equal("5000", v.label_amount.text);
		Assert.True(v.icon_money.activeSelf); Assert.False(v.icon_gold.activeSelf);
		Assert.Equal(new Vector3(0, 0, -30), v.panel_getGoldOrMoney.localPosition);
		Assert.Equal("shine", play.target.playing);
		EngineLoop.Step();
		Assert.Equal("2:00", timer.time.text);

		button.SendMessage("OnClick");
		// The second gift is 10 gold, shown with the gold icon.
		Assert.Equal(10, Stuff.mg_player_array[11]);
		Assert.Equal(8802, Stuff.mg_bin_array[7]); Assert.Equal(2893, Stuff.mg_bin_array[10]);
		Assert.True(v.icon_gold.activeSelf); Assert.False(v.icon_money.activeSelf);
		EngineLoop.Run(1.05f);
		Assert.Equal("2:59", timer.time.text);

		button.SendMessage("OnClick");
		// The third gift adds one aid kit and one grenade, hides the gift button and stores gift
		// index 4.
		Assert.Equal(2, Stuff.equip[3]); Assert.Equal(46, Stuff.equip[23]);
		Assert.Equal(2, Stuff.equip[5]); Assert.Equal(50, Stuff.equip[25]);
		Assert.Equal(new Vector3(0, 0, -30), v.panel_getAidKitAndGrenade.localPosition);
		Assert.False(button.activeSelf);
		Assert.Equal(4, PlayerPrefs.GetInt(ButtonTimeGift.TimeGiftIndex));
		Assert.Contains("mg_bin_array=0,0,0,0,56547,50987,0,8802,0,0,2893", PlayerPrefs.GetString("data"));

		// A ButtonTimeGift under next_scene is given zero scale.
		Assert.Equal(Vector3.zero, Add<ButtonTimeGift>("next_scene/Button_timegift").transform.localScale);
	}
}

public class MissionStartTests : Scene
{
	const string M = "UI_Root/Camera/Anchor/Window_Root/Panel_mission/";

	[Fact]
	public void BonusVideoAddsKitAndGrenadeAndStartsOnlyWithRealWeapon()
	{
		GameObject decline = Obj(M + "Button_decline_default"), accept = Obj(M + "Button_accept"), hint = Obj(M + "Label_weapons");
		Transform offer = Obj(M + "offer").transform;
		offer.localPosition = new Vector3(1700, 0, -30);
		// The accept, video and close buttons share one offer panel.
		foreach (string b in new[] { "Button_accept", "offer/Button_video", "offer/Button_close" }) Add<load_mission_loader>(M + b).missionVideoTrans = offer;
		Add<mission_decline_update>(M + "decline").arrow = Obj(M + "arrow");
		GameObject bonusLabel = Obj(M + "Button_bonus/Label");
		Add<mission_button_turn_off>(M + "Button_bonus");
		Stuff.mission_decline_to = "missionlog";
		// With no weapon equipped, decline and accept stay hidden while the weapons hint and arrow
		// show.
		EngineLoop.Step();
		Assert.False(decline.activeSelf);
		Assert.False(accept.activeSelf);
		Assert.True(hint.activeSelf); Assert.True(Obj(M + "arrow").activeSelf);
		Assert.False(bonusLabel.activeSelf);

		Assert.Null(EngineLoop.RequestedLevel);
		offer.localPosition = Vector3.zero;
		// Closing the offer hides it and requests no level, even after a further frame.
		Obj(M + "offer/Button_close").SendMessage("OnClick");
		Assert.Null(EngineLoop.RequestedLevel);
		EngineLoop.Step();
		Assert.Null(EngineLoop.RequestedLevel);
		Assert.Equal(new Vector3(1700, 0, -30), offer.localPosition);
		Assert.False(accept.activeSelf);

		// Equipping a weapon in slot 1 makes decline and accept appear and hides the hint.
		Stuff.weapons_equipped[1] = itemDB.hgc[3];
		Stuff.mission_decline_to = "panel_buttons";
		EngineLoop.Step();
		Assert.True(decline.activeSelf); Assert.True(accept.activeSelf); Assert.False(hint.activeSelf);
		accept.SendMessage("OnClick");
		Assert.Equal(new Vector3(0, 0, -30), offer.localPosition);
		Obj(M + "offer/Button_video").SendMessage("OnClick");
		// The video adds one aid kit and one grenade, hides the offer and requests
		// mission_pre_loader.
		Assert.Equal(1, Stuff.equip[3]); Assert.Equal(23, Stuff.equip[23]);
		Assert.Equal(1, Stuff.equip[5]); Assert.Equal(25, Stuff.equip[25]);
		Assert.Equal(new Vector3(1700, 0, -30), offer.localPosition);
		Assert.Equal("mission_pre_loader", EngineLoop.RequestedLevel);
	}
}
