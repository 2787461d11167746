// Rules: XP band edges, the mission decline check with unlisted ids, gun star steps past 5mi.
using UnityEngine;
using Xunit;

/// <summary>
/// CheckXP turns the raw value in Stuff.equip[1] into XP and level. Each band edge must start the
/// next level with an empty bar.
/// </summary>
public class XpBandEdges : Scene
{
	[Fact]
	public void EachEdgeStartsTheNextBandFromAnEmptyBar()
	{
		GameObject bar = Obj("xp"), star = Obj("star");
		Label("xp/Label_level"); var slider = Add<UISlider>("xp/Progress_Bar"); Label("xp/Label_xp");
		// The object is inactive while xp_check is added and max_star set, so its start-up code
		// sees the star.
		bar.SetActive(false);
		var xp = bar.AddComponent<xp_check>();
		xp.max_star = star;
		bar.SetActive(true);
		// One case as a worked number: 6858 gives level 2 with 999 XP in the band 100 to 1000, so
		// the bar shows 899 of 900. Level 31 is the cap, with a full bar and the star shown, even
		// at 30000000.
		var edges = new (int equip1, int level, int xp, float fill)[] {
			(0, 1, 0, 0f), (4158, 1, 99, 0.99f), (4160, 1, 99, 0.99f), (4161, 2, 100, 0f), (6858, 2, 999, 899f / 900f), (6861, 3, 1000, 0f),
			(417858, 16, 137999, 29999f / 30000f), (417861, 17, 138000, 0f), (1203858, 20, 399999, 101999f / 102000f), (1203861, 21, 400000, 0f),
			(12603858, 30, 4199999, 999999f / 1000000f), (12603861, 31, 4200000, 1f), (30000000, 31, 9998713, 1f) };
		foreach (var e in edges)
		{
			Stuff.equip[1] = e.equip1;
			xp.CheckXP();
			Assert.Equal((e.level, e.xp), (Stuff.player_level, Stuff.mg_player_array[0]));
			Assert.Equal(e.fill, slider.sliderValue, 5);
			Assert.Equal(e.level == 31, star.activeSelf);
		}
	}
}

public class MissionDeclineUnlistedIds : Scene
{
	const string M = "UI_Root/Camera/Anchor/Window_Root/Panel_mission/";

	[Fact]
	public void OnlyListedGunsShowStartAndUnlistedTargetsKeepDecline()
	{
		GameObject decline = Obj(M + "Button_decline_default"), accept = Obj(M + "Button_accept");
		Obj(M + "Label_weapons");
		Add<mission_decline_update>(M + "decline").arrow = Obj(M + "arrow");
		EngineLoop.Step();
		// Guns 1 to 33, except 23 to 26, must show accept from either slot while the other slot
		// holds "000".
		for (int g = 1; g < 34; g++)
		{
			if (g > 22 && g < 27) continue;
			for (int slot = 0; slot < 2; slot++)
			{
				Stuff.weapons_equipped[slot] = itemDB.hgc[g];
				Stuff.weapons_equipped[1 - slot] = "000";
				EngineLoop.Step();
				Assert.True(accept.activeSelf, "gun " + g + " in slot " + slot);
			}
		}
		// Null, empty, "000", ids 36 and 77, a made-up id and a valid id with a trailing space all
		// hide accept.
		foreach (string id in new[] { null, "", "000", itemDB.hgc[36], itemDB.hgc[77], "s1", itemDB.hgc[1] + " " })
		{
			Stuff.weapons_equipped[0] = id; Stuff.weapons_equipped[1] = id;
			EngineLoop.Step();
			Assert.False(accept.activeSelf, "id " + id);
		}

		// Decline shows for panel_buttons, war_map and empty, and hides for dailymissions and
		// missions_B. The match is case-sensitive, so Panel_buttons hides it, and returning to
		// panel_buttons shows it again.
		foreach (var (to, shown) in new[] { ("panel_buttons", true), ("war_map", true), ("", true), ("dailymissions", false),
			("Panel_buttons", false), ("panel_buttons", true), ("missions_B", false) })
		{
			Stuff.mission_decline_to = to; EngineLoop.Step();
			Assert.Equal(shown, decline.activeSelf);
		}
	}
}

public class GunStarStepsPast5mi : Scene
{
	[Fact]
	public void FiveMiAndUnknownStepsResetToS0RefillingOnlyEarlyGuns()
	{
		var video = Add<BtnUnlockSlot>("offer/Button_video");
		Stuff.store_category = "Unlock_Slot";
		var steps = new (int gun, string from, string to, int star, int ammo)[] {
			(2, "s4", "5mi", 5, 7), (2, "5mi", "s0", 0, 32), (22, "", "s0", 0, 90), (28, "5mi", "s0", 0, 7), (33, "s9", "s0", 0, 7) };
		foreach (var s in steps)
		{
			// Only guns below 23 get their ammo set to 7 and checked afterward.
			if (s.gun < 23) Stuff.weapon_ammo[s.gun] = 7;
			Stuff.items_list[s.gun] = s.from;
			Stuff.selected_item = itemDB.hgc[s.gun];
			// The generator is reseeded to the gun number after the draw. The script is expected
			// to draw the same three digits and follow them with 87 times the gun; gun 2, for
			// example, ends in 174.
			Random.seed = s.gun; int digits = Random.Range(111, 999); Random.seed = s.gun;
			video.SendMessage("OnClick");
			Assert.Equal(s.to, Stuff.items_list[s.gun]);
			Assert.Equal(s.star, Stuff.animate_star);
			Assert.Equal(digits + "" + 87 * s.gun, Stuff.items_check[s.gun]);
			if (s.gun < 23) Assert.Equal(s.ammo, Stuff.weapon_ammo[s.gun]);
		}
		// After the steps, items list slots 0 and 1 are saved empty and slot 2 as s0.
		Assert.Contains("items_list=,,s0,", PlayerPrefs.GetString("data"));
	}
}
