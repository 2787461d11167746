// Loadout window, restore code, offer payouts, social panels, ads and the back key, then the
// restore-code and ad-counter rules.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test wires war-map UI scripts to objects built by path. It drives them by OnClick messages,
/// flags in Stuff or key presses, and checks Stuff, PlayerPrefs data and UI state.
/// </summary>
public class MapTests : Scene
{
	[Fact]
	public void ResetClosesWindowsAndSaveKeepsProgress()
	{
		var inv = Add<loadout_switch_inventory_ZO>("Loadout");
		GameObject[] w = new[] { "Inventory", "Guns", "Armor", "Helmets", "Tech" }
			.Select(n => Obj("Loadout/" + n + "/Grid").transform.parent.gameObject).ToArray();
		inv.inventory_window = w[0]; inv.gun_inventory = w[1]; inv.armor_inventory = w[2];
		inv.helmet_inventory = w[3]; inv.tech_inventory = w[4];
		Add<loadout_reset>("Loadout/Button_close").loadout_script = inv;
		// OnClick is sent by name as a message. The reset is expected to deactivate each window's
		// root and its Grid child alike.
		Obj("Loadout/Button_close").SendMessage("OnClick");
		Assert.All(w, g => { Assert.False(g.activeSelf); Assert.False(g.transform.Find("Grid").gameObject.activeSelf); });

		Stuff.weapons_equipped[0] = "2305986";
		Stuff.armor_equipped = "265768";
		Stuff.current_language = "FR";
		Add<loadout_save>("Loadout/Button_save").SendMessage("OnClick");
		EngineLoop.Reset(); // a restart: saved values are read back from the file
		Assert.Equal("FR", PlayerPrefs.GetString("current_language"));
		string data = PlayerPrefs.GetString("data");
		// The saved data is one string of newline-separated key=value lines. Wrapping the expected
		// text in newlines pins it to whole lines. The two weapon slots are joined by a comma,
		// with the untouched second slot still "000".
		Assert.Contains("\nweapons_equipped=2305986,000\narmor_equipped=265768\n", data);
		// The test never sets mg_bin_array. These are the starting values that Scene's NewPlayer
		// restores by rerunning Stuff's static initializer.
		Assert.Contains("\nmg_bin_array=0,0,0,0,11547,15987,0,8742,0,0,2763\n", data);
	}

	/// <summary>
	/// The code has 86 fields, all "0" except the first eight numbers and the letters and numbers
	/// set below. Tests copy and alter it to make broken or foreign codes.
	/// </summary>
	static string[] CodeFields()
	{
		string[] f = Enumerable.Repeat("0", 86).ToArray();
		"15 7 500 12 15003 8826 19487 2919".Split(' ').CopyTo(f, 0);
		f[10] = "a"; f[12] = "b"; f[16] = "c"; f[20] = "a";
		f[31] = f[35] = f[52] = "b";
		f[70] = "3"; f[77] = "1"; f[78] = "87231"; f[79] = "97262"; f[85] = "20";
		return f;
	}

	[Fact]
	public void CodeFileRestoresProgress()
	{
		// A fresh temporary folder per run keeps the file apart from other runs. It is removed
		// once the short run has read it.
		string dir = Path.Combine(Path.GetTempPath(), "restore-code-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		string code = string.Join(" ", CodeFields());
		File.WriteAllText(Path.Combine(dir, "restore.txt"), code);
		// The name has no extension, yet the test expects loaded_code to equal the text of
		// restore.txt.
		Add<import_code>("Restore").filename = Path.Combine(dir, "restore");
		EngineLoop.Run(0.1f);
		Directory.Delete(dir, true);
		Assert.Equal(code, Stuff.loaded_code);
		GameObject bar = Obj("xp");
		Label("xp/Label_level"); Add<UISlider>("xp/Progress_Bar"); Label("xp/Label_xp");
		// The bar is inactive while xp_check is added and max_star set. Unity defers the
		// component's start-up calls until the object is activated, so they run with max_star
		// already assigned.
		bar.SetActive(false);
		bar.AddComponent<xp_check>().max_star = Obj("star");
		bar.SetActive(true);

		Add<restore_code_splitter>("Restore/Button_ok").SendMessage("OnClick");
		Assert.True(Stuff.code_restore_done && Stuff.recheck_locations);
		EngineLoop.Step(); // the XP bar refreshes after the restore
		// Fields 0 and 1 (15 and 7) are expected to yield XP 23100 and level 10. Fields 2 and 3
		// land in mg_player_array 10 and 11.
		Assert.Equal(23100, Stuff.mg_player_array[0]);
		Assert.Equal(10, Stuff.player_level);
		Assert.Equal(": 10", Label("xp/Label_level").text);
		Assert.Equal(new[] { 500, 12 }, Stuff.mg_player_array.Skip(10).Take(2));
		// Fields 4 to 7 go to bin slots out of order: 15003 to slot 4, 8826 to 7, 19487 to 5 and
		// 2919 to 10.
		Assert.Equal(new[] { 15003, 19487, 0, 8826, 0, 0, 2919 }, Stuff.mg_bin_array.Skip(4));
		Assert.Equal(new[] { 60, 80, 32, 0, 0, 0, 40, 0, 0, 0, 250, 0, 0, 0, 0, 0, 0 }, Stuff.weapon_ammo.Take(17));
		Assert.Equal(new[] { "54672", "684367754" }, Stuff.weapons_equipped);
		Assert.Equal("43218907", Stuff.armor_equipped);
		Assert.Equal("135475", Stuff.helmet_equipped);
		// Fields 70, 77 and 78 are expected in tech_inv slots 0, 7 and 8.
		Assert.Equal(new[] { 3, 0, 0, 0, 0, 0, 0, 1, 87231, 0 }, Stuff.tech_inv);
		Assert.Equal(new[] { 8607, 0, 0, 0, 0, 0, 0, 2869, 250265739, 0 }, Stuff.tech_inv_check);
		Assert.Equal(new[] { 20, 20 }, new[] { Stuff.mg_player_array[12], Stuff.mg_player_array[16] });
		Assert.All(Stuff.current_missions_infinite, m => Assert.Equal(3, m)); // 20 / 7 rounded
	}

	[Fact]
	public void RestoreTakesDoubleSpacesLeavesBrokenCodesAloneAndSkipsOtherVersions()
	{
		GameObject ok = Obj("Restore/Button_ok");
		ok.AddComponent<restore_code_splitter>();
		ok.SendMessage("OnClick"); // no code entered
		Assert.False(Stuff.code_restore_done);

		string[] f = CodeFields();
		// The letter O inside "5O0" keeps the field from parsing as a number. The second broken
		// code stops after 80 of the 86 fields.
		f[2] = "5O0";
		foreach (string broken in new[] { string.Join(" ", f), string.Join(" ", CodeFields().Take(80)) })
		{
			Stuff.loaded_code = broken;
			ok.SendMessage("OnClick"); // a mistyped or short code changes nothing
			// These are all starting values: XP 0, bin slot 4 at 11547 and weapon "000". They show
			// that no part of the broken code was applied.
			Assert.Equal(0, Stuff.mg_player_array[0]);
			Assert.Equal(11547, Stuff.mg_bin_array[4]);
			Assert.Equal("000", Stuff.weapons_equipped[0]);
			Assert.False(Stuff.code_restore_done || Stuff.recheck_locations);
		}

		f = CodeFields();
		// Leading fields 14 and 9 in place of 15 and 7 mark a code of another version. Its
		// progress must not be applied.
		f[0] = "14";
		f[1] = "9";
		Stuff.loaded_code = string.Join(" ", f);
		ok.SendMessage("OnClick");
		Assert.Equal(0, Stuff.mg_player_array[0]);
		Assert.Equal(0, Stuff.mg_player_array[10]);
		Assert.Equal(0, Stuff.tech_inv[0]);
		// The completion flags are set for a code of another version too (restore_code_splitter's own rule).
		Assert.True(Stuff.code_restore_done && Stuff.recheck_locations);

		Stuff.loaded_code = string.Join("  ", CodeFields()); // double spaces
		ok.SendMessage("OnClick");
		// A code joined by double spaces is expected to restore the same values as the
		// single-spaced one.
		Assert.Equal(new[] { 23100, 500 }, new[] { Stuff.mg_player_array[0], Stuff.mg_player_array[10] });
		Assert.Equal(new[] { 3, 20 }, new[] { Stuff.tech_inv[0], Stuff.mg_player_array[12] });
	}

	/// <summary>
	/// Adds awarder T at root and sets its panel, gold label, money label and sound fields by
	/// reflection from their names, so one helper serves both awarder classes. The sound source
	/// gets a one-second clip so isPlaying can be checked.
	/// </summary>
	static T Awarder<T>(string root) where T : Component
	{
		T a = Add<T>(root);
		Add<AudioSource>(root + "/Cash").clip = new AudioClip("cash", 1f);
		foreach (var (f, v) in new (string, object)[] {
			("tapjoy_panel", Obj(root + "/Panel")), ("gold_ammount", Label(root + "/Panel/Gold")),
			("money_ammount", Label(root + "/Panel/Money")), ("chaChing", Add<ChaChing>(root + "/Cash")) })
			typeof(T).GetField(f).SetValue(a, v);
		return a;
	}

	/// <summary>
	/// Joins the bin array with commas so a whole state compares as one string.
	/// </summary>
	static string Bin() { return string.Join(",", Stuff.mg_bin_array); }

	[Fact]
	public void OfferAwardPaidOnceIntoGemsAndMoney()
	{
		// Map exists before the war map level loads so the test can show that it is gone
		// afterwards. The awarder root, which carries the don't-destroy script, is expected to
		// survive the load.
		Obj("Map");
		var tj = Awarder<tapjoy_awarder>("Tapjoy");
		tj.not_chartboost_stuff = Obj("Tapjoy/Panel/MoneyRow");
		Add<tapjoy_dontdestroy>("Tapjoy");
		Add<tapjoy_invokecheck>("Tapjoy");
		tj.not_chartboost_stuff.SetActive(false);
		Application.LoadLevel("war_map");
		EngineLoop.Step();
		Assert.Null(GameObject.Find("Map"));
		Assert.NotNull(GameObject.Find("Tapjoy"));

		Stuff.player_level = 4;
		Stuff.tapjoy_award = 2;
		EngineLoop.Run(0.7f);
		// At level 4, an award of 2 gems pays 400 money. Money and gems go from 0 to 400 and 2,
		// and the data is saved at once.
		Assert.Equal(new[] { 400, 2 }, Stuff.mg_player_array.Skip(10).Take(2));
		Assert.Equal("0,0,0,0,15147,18787,0,8754,0,0,2789", Bin());
		Assert.Contains("\nmg_bin_array=0,0,0,0,15147,18787,0,8754,0,0,2789\n", PlayerPrefs.GetString("data"));
		Assert.Equal(("2", "400"), (tj.gold_ammount.text, tj.money_ammount.text));
		Assert.True(tj.not_chartboost_stuff.activeSelf);
		Assert.Equal(new Vector3(0, 0, -20), tj.tapjoy_panel.transform.localPosition);
		Assert.True(tj.chaChing.audio.isPlaying);
		Assert.False(Stuff.tapjoy_queried);

		Stuff.tapjoy_award = 2; // a second award while the first is still held: no query, no pay
		EngineLoop.Run(0.7f);
		Assert.False(Stuff.tapjoy_queried);
		Assert.Equal("0,0,0,0,15147,18787,0,8754,0,0,2789", Bin());

		// The second reward flag pays 3 gems and no money, taking gems from 2 to 5. It hides the
		// money row and clears its own flag.
		Stuff.chartboost_reward_amt = 3;
		Stuff.chartboost_rewarded = true;
		EngineLoop.Run(0.4f);
		Assert.Equal(new[] { 400, 5 }, Stuff.mg_player_array.Skip(10).Take(2));
		Assert.Equal("0,0,0,0,15147,18787,0,8772,0,0,2828", Bin());
		Assert.Equal("3", tj.gold_ammount.text);
		Assert.False(tj.not_chartboost_stuff.activeSelf);
		Assert.False(Stuff.chartboost_rewarded);

		// The first awarder is deactivated so only the original awarder acts on this award. Its
		// single gem pays 200 more money, taking money from 400 to 600 and gems to 6, and the
		// award is reset to 0.
		Obj("Tapjoy").SetActive(false);
		var zo = Awarder<tapjoy_awarder_ZO_original>("Tapjoy_ZO");
		Stuff.tapjoy_award = 1;
		Stuff.tapjoy_queried = true;
		Stuff.tapjoy_OFF_buffer = false;
		EngineLoop.Step();
		EngineLoop.Step();
		Assert.Equal(new[] { 600, 6 }, Stuff.mg_player_array.Skip(10).Take(2));
		Assert.Contains("\nmg_bin_array=0,0,0,0,16947,20187,0,8778,0,0,2841\n", PlayerPrefs.GetString("data"));
		Assert.Equal(("1", "200"), (zo.gold_ammount.text, zo.money_ammount.text));
		Assert.True(zo.chaChing.audio.isPlaying && Stuff.tapjoy_award == 0);
	}

	[Fact]
	public void SocialPanelsFollowTheFlags()
	{
		var fb = Add<facebook_button_update>("Facebook");
		fb.facebook_panel_buttontext = Label("Facebook/Panel/Button");
		fb.facebook_panel_descriptext = Label("Facebook/Panel/Text");
		fb.facebook_panel_moneysprite = Obj("Facebook/Panel/Money");
		fb.english_font = Add<UIFont>("Fonts/English");
		Add<facebook_closepanel>("Facebook/Panel/Close").facebook_panel = Obj("Facebook/Panel").transform;
		var bar = Add<facebook_statusbar>("Facebook/Status");
		GameObject[] bars = { Obj("Facebook/Status/Offline"), Obj("Facebook/Status/ReadOnly"), Obj("Facebook/Status/Online") };
		bar.bar_offline = bars[0]; bar.bar_read_only = bars[1]; bar.bar_online = bars[2];
		bar.bar_text = Label("Facebook/Status/Text");
		var gp = Add<googleplay_signin>("GooglePlay/Button");
		gp.buttontext = Label("GooglePlay/Button/Label");
		gp.message = Label("GooglePlay/Message");
		gp.button_leaderboard = Obj("GooglePlay/Leaderboard");
		gp.leaderboardtext = Label("GooglePlay/LeaderboardText");
		gp.cloudtext = Label("GooglePlay/CloudText");

		// This value in bin slot 2 is expected to switch the panel to its thanked state: English
		// font, new text and no money sprite.
		Stuff.mg_bin_array[2] = 4362631;
		EngineLoop.Run(0.3f);
		Assert.Equal(("Facebook", "Thanks for liking us!"), (fb.facebook_panel_buttontext.text, fb.facebook_panel_descriptext.text));
		Assert.Same(fb.english_font, fb.facebook_panel_buttontext.font);
		Assert.False(fb.facebook_panel_moneysprite.activeSelf);
		Obj("Facebook/Panel/Close").SendMessage("OnClick");
		Assert.Equal(new Vector3(3300, -1700, -20), Obj("Facebook/Panel").transform.localPosition);

		// Each row gives the login flag, the permission count, the index of the bar expected shown
		// and the status text. A login with no permissions reads as read only. Setting the check
		// flag asks for a refresh, and the script is expected to clear it.
		foreach (var (on, perms, shown, text) in new[] { (false, 0, 0, "OFFLINE"), (true, 0, 1, "READ ONLY  (cannot share)"), (true, 2, 2, "ONLINE") })
		{
			Stuff.logged_in = on;
			Stuff.permission_count = perms;
			Stuff.check_facebook_status = true;
			EngineLoop.Step();
			Assert.Equal("Status:   " + text, bar.bar_text.text);
			for (int i = 0; i < 3; i++) Assert.Equal(i == shown, bars[i].activeSelf);
			Assert.False(Stuff.check_facebook_status);
		}

		Assert.Equal("Sign in", gp.buttontext.text);
		Assert.Equal("Sign in to Google Play for leaderboards and cloud save.", gp.message.text);
		Assert.Equal(("Leaderboards - Off", "Cloud save - Off"), (gp.leaderboardtext.text, gp.cloudtext.text));
		Assert.False(gp.button_leaderboard.activeSelf);
		// A click once initialized clears startup_cloud_checked and shows "...". Only the later
		// login flag switches the texts to signed-in and shows the leaderboard button.
		Stuff.GPGS_initialized = true;
		Stuff.startup_cloud_checked = true;
		gp.SendMessage("OnClick");
		Assert.Equal("...", gp.message.text);
		Assert.False(Stuff.startup_cloud_checked);
		Stuff.GPGS_loggedin = true;
		EngineLoop.Run(0.2f);
		Assert.Equal(("Sign out", ""), (gp.buttontext.text, gp.message.text));
		Assert.Equal(("Leaderboards", "Cloud save - On"), (gp.leaderboardtext.text, gp.cloudtext.text));
		Assert.True(gp.button_leaderboard.activeSelf);
	}

	/// Loads n scenes holding load_ad; "A" for each that shows an ad, "-" for each that skips.
	static string Loads(int n)
	{
		string s = "";
		for (int i = 0; i < n; i++)
		{
			var ad = Add<load_ad>("Ad" + i);
			ad.panel_google = Obj("Panel_google");
			EngineLoop.Run(0.4f);
			// Destroying each loader makes the next pass act like a fresh scene load.
			UnityEngine.Object.Destroy(ad.gameObject);
			s += Stuff.ad_shown ? "A" : "-";
		}
		return s;
	}

	[Fact]
	public void AdEveryOtherLoadAndHouseAds()
	{
		Stuff.mg_player_array[0] = 1100;
		Stuff.mg_player_array[12] = 20;
		Stuff.is_videoAd_intsl_ready = true;
		int before = UnityAds_Control.interstitialsShown;
		// With XP 1100 and a video ready, ads come on every second load from the second one. Of
		// the three ads, only two pass through the interstitial counter.
		Assert.Equal("-A-A-A-", Loads(7));
		Assert.Equal(2, UnityAds_Control.interstitialsShown - before);
		Assert.Equal(new Vector3(150, 0, -20), Obj("Panel_google").transform.localPosition);
		Stuff.is_LevelUp = true;
		Assert.Equal("-", Loads(1)); // the ad turn, skipped on level-up

		// House ad 2 fills the main panel and texture 0 fills the exit panel. No new-game flag is
		// expected.
		Stuff.selected_house_ad = 2;
		var h = Add<house_ad>("HouseAd");
		h.textures = new[] { new Texture2D(1, 1), new Texture2D(1, 1), new Texture2D(1, 1) };
		h.panel_ad_texture = Add<UITexture>("HouseAd/Panel");
		h.panel_ad_object = h.panel_ad_texture.transform;
		h.exit_ad_texture = Add<UITexture>("HouseAd/Exit");
		h.exit_ad_object = h.exit_ad_texture.transform;
		EngineLoop.Step();
		Assert.False(Stuff.there_is_new_game);
		Assert.Same(h.textures[2], h.panel_ad_texture.mainTexture);
		Assert.Same(h.textures[0], h.exit_ad_texture.mainTexture);
		Assert.Equal(("enemystrike2", "deadinthebox"), (Stuff.housead_panel, Stuff.housead_exit));
		Assert.Equal(new Vector3(1280, 640, 1), h.panel_ad_object.localScale);
		Assert.Equal(new Vector3(577, 288, 1), h.exit_ad_object.localScale);
	}

	[Fact]
	public void AdCounterAcrossBootsAndRanks()
	{
		Stuff.mg_player_array[0] = 1000;
		// At XP 1000 the first ad waits until the third load, then every second load. After a boot
		// at XP 7000, every load after the first shows one.
		Assert.Equal("--A-A", Loads(5));
		Stuff.just_booted_up = true;
		Stuff.mg_player_array[0] = 7000;
		Assert.Equal("-AAA", Loads(4));
	}

	[Fact]
	public void EscapeOpensExitPanelOrPauses()
	{
		var exit = Add<menu_exit_game>("Map/Exit");
		exit.panel_exit = Obj("Map/Panel_exit/Label").transform.parent.gameObject;
		exit.blocker = Obj("Map/Blocker");
		var pause = Add<button_pause>("NGUI_root/Camera/Anchor/Panel/Button_pause");
		pause.pause_panel = Obj("NGUI_root/Camera/Anchor/Panel_pause");
		pause.pause_panel.SetActive(false);
		exit.panel_exit.SetActiveRecursively(false);

		// Each pass resets the blocker and deletes the saved data. Only the first escape saves and
		// counts in slot 15; the second, with the menu open, does neither.
		for (int i = 0; i < 2; i++)
		{
			exit.blocker.transform.localPosition = Vector3.zero;
			PlayerPrefs.DeleteKey("data");
			EngineLoop.Press(KeyCode.Escape);
			EngineLoop.Step();
			Assert.Equal(i == 0, PlayerPrefs.HasKey("data")); // saved once until the menu closes
			Assert.Equal(1, Stuff.mg_player_array[15]);
			Assert.True(exit.panel_exit.transform.Find("Label").gameObject.activeSelf);
			Assert.Equal(new Vector3(-2000, 0, -25), exit.blocker.transform.localPosition);
		}
		// Setting exit_menu_off closes the panel and clears both flags. The next escape reopens
		// the menu, counts a second time and saves again.
		Stuff.exit_menu_off = true;
		EngineLoop.Step();
		Assert.False(exit.panel_exit.activeSelf || Stuff.exit_cloudsave || Stuff.exit_menu_off);
		EngineLoop.Press(KeyCode.Escape);
		EngineLoop.Step();
		Assert.Equal(2, Stuff.mg_player_array[15]);
		Assert.True(PlayerPrefs.HasKey("data"));

		// With Map inactive the exit script no longer answers escape. menu_keys takes it instead:
		// the first press pauses with time scale 0 and the panel shown, and the second resumes.
		Obj("Map").SetActive(false);
		Add<menu_keys>("Game");
		foreach (bool paused in new[] { true, false })
		{
			EngineLoop.Press(KeyCode.Escape);
			EngineLoop.Step();
			Assert.Equal(paused, Stuff.paused);
			Assert.Equal(paused ? 0f : 1f, Time.timeScale);
			Assert.Equal(paused, pause.pause_panel.activeSelf);
		}
	}
}
