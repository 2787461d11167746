// Mission generation, shown missions, and the rule: difficulty presets by level.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test builds the war map's seven locations and the generator, sets level and boss count in
/// Stuff, then runs the generator or GenerateDifficulty. It checks types, levels, tints and which
/// locations are shown.
/// </summary>
public class MissionTests : Scene
{
	const string Grid = "UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/";
	/// <summary>
	/// Tints for difficulty 0, 1 and 2, in that order, as indexed by Difficulty_presets_by_level.
	/// </summary>
	static readonly Color32 White = new Color32(255, 255, 255, 255), Orange = new Color32(255, 129, 15, 255), Red = new Color32(255, 20, 20, 255);

	/// The war map's seven locations and two blockers, then the generator that finds them at Awake.
	static _Mission_Generator_ZO Map()
	{
		for (int i = 0; i < 7; i++)
		{
			// Locations are named location_00 to location_06, each with tweens, a smoke renderer
			// and a label.
			string l = Grid + "location_0" + i;
			Add<TweenScale>(l + "/Background");
			Add<TweenColor>(l + "/Background");
			Add<Renderer>(l + "/smoke_warmap/Smoke");
			Label(l + "/Label");
		}
		Obj(Grid + "location_05_blocker");
		Obj(Grid + "location_06_blocker");
		return Add<_Mission_Generator_ZO>("MISSION_GENERATOR");
	}

	/// Each type's map label and description (EN.txt).
	static readonly System.Collections.Generic.Dictionary<string, string[]> Types = new()
	{
		["ATTACK"] = new[] { "Attack", "Clear the area: kill every zombie." },
		["SURVIVE"] = new[] { "Survive", "Stay alive until the time runs out." },
		["GATHER"] = new[] { "Gather", "Find and collect the supplies before the zombies get you." },
		["RESCUE"] = new[] { "Rescue", "Protect the survivors until help arrives." },
		["DEFEND"] = new[] { "Defend", "Hold your position against the waves of zombies." },
		["SNIPER"] = new[] { "Sniper", "Take the high ground and pick off the zombies from afar." },
	};

	static string MapLabel(_Mission_Generator_ZO mg, int i) { return mg.locations[i].transform.Find("Label").GetComponent<UILabel>().text; }

	/// Asserts a regular location's type is allowed there, and its label and description match it.
	static void Regular(_Mission_Generator_ZO mg, int i)
	{
		string type = mg.type_mission[i];
		Assert.Equal(Types[type][0], MapLabel(mg, i));
		Assert.Equal(Types[type][1], mg.decription_mission_all[i]);
		if (i == 0 || i == 2) Assert.NotEqual("DEFEND", type);
		// DEFEND never appears at locations 0 or 2. SNIPER appears only at 3, 4 or 5, and only
		// from mission level 2.
		if (i != 3 && i != 4 && i != 5 || mg.mission_level[i] < 2) Assert.NotEqual("SNIPER", type);
	}

	[Fact]
	public void Mission_generation()
	{
		_Mission_Generator_ZO mg = Map();
		EngineLoop.Run(0.3f);
		Assert.All(mg.mission_difficulty, d => Assert.Equal(0, d));
		Assert.All(mg.mission_level, l => Assert.Equal(0, l));
		for (int i = 0; i < 7; i++) Regular(mg, i);
		// A new player starts with locations 0, 1 and 4 shown, both blockers up, and boss health
		// 500.
		Assert.Equal(new[] { true, true, false, false, true, false, false }, mg.locations.Select(l => l.activeSelf));
		Assert.True(mg.location_5_blocker.activeSelf && mg.location_6_blocker.activeSelf);
		Assert.Equal(500, Stuff.boss_health);
		Assert.True(Stuff.language_has_changed_mapicons);

		// Level 20 after more than three boss missions: a rerun on request, with one boss location.
		GameObject soldier = new GameObject("zombie_09_soldier_A");
		// Registering the object by name lets the generator's lookup return it as the boss
		// location's first zombie.
		EngineLoop.Register("zombie_09_soldier_A", soldier);
		Stuff.player_level = 20;
		Stuff.boss_mission_count = 4;
		Stuff.ReRunMissionGenerator = true;
		EngineLoop.Run(0.3f);
		Assert.False(Stuff.ReRunMissionGenerator);
		int boss = Array.IndexOf(mg.type_mission, "BOSS");
		Assert.Single(mg.type_mission, t => t == "BOSS");
		Assert.Equal("Boss attack", MapLabel(mg, boss));
		Assert.Equal("A boss zombie leads the horde. Kill the boss.", mg.decription_mission_all[boss]);
		Assert.Equal(1, mg.mission_difficulty[boss]);
		Assert.Equal(20, mg.mission_level[boss]);
		Assert.Equal((Color)new Color32(20, 20, 20, 255), mg.icon_color[boss].from);
		Assert.Equal(20000, Stuff.boss_health);
		Assert.Equal(18, mg.recommended_weapon[boss]);
		Assert.Same(soldier, mg.zombie_1_mission[boss]);
		for (int i = 0; i < 7; i++)
		{
			if (i == boss) continue;
			Regular(mg, i);
			int level = mg.mission_level[i];
			// At level 20 easy missions lie in 10 to 13, medium in 17 to 20, and hard at exactly
			// 21.
			switch (mg.mission_difficulty[i])
			{
				case 0: Assert.InRange(level, 10, 13); break;
				case 1: Assert.InRange(level, 17, 20); break;
				default: Assert.Equal(21, level); break;
			}
		}
		// Two locations are hidden and five shown, and the hidden ones are among the first five.
		// Locations 5 and 6 are always shown with their blockers gone.
		Assert.Equal(new[] { 0, 0, 1, 1, 2 }, mg.mission_shown.OrderBy(s => s));
		for (int i = 0; i < 5; i++) Assert.Equal(mg.mission_shown[i] != 0, mg.locations[i].activeSelf);
		Assert.True(mg.locations[5].activeSelf && mg.locations[6].activeSelf);
		Assert.False(mg.location_5_blocker.activeSelf || mg.location_6_blocker.activeSelf);

		// A language change redoes the descriptions.
		mg.decription_mission_all[boss] = "";
		Stuff.language_has_changed_missiondescrip = true;
		EngineLoop.Step();
		Assert.False(Stuff.language_has_changed_missiondescrip);
		Assert.Equal("A boss zombie leads the horde. Kill the boss.", mg.decription_mission_all[boss]);
	}

	[Fact]
	public void Shown_missions()
	{
		Stuff.player_level = 5;
		Stuff.mg_player_array[0] = 5000;
		UnityEngine.Random.seed = 6; // a draw that shows no easy location
		_Mission_Generator_ZO mg = Map();
		var list = Add<Location_Array_list>("location_list");
		list.missions_shown = 3;
		var debugs = Add<_debugs>("debugs");
		EngineLoop.Step();
		// The draw is copied before the run, because the easy-location swap then rewrites
		// location_ID in place.
		int[] drawn = (int[])list.location_ID.Clone();
		// Three locations are drawn, and all of them fall within the seven real locations.
		Assert.Equal(3, drawn.Take(7).Sum());
		Assert.Equal(3, drawn.Sum());
		Assert.True(Stuff.restart_currentmission);
		Assert.Equal(5, debugs.Stuff_player_level);
		Assert.Equal("000", debugs.Stuff_weapons_equipped_0);
		Assert.Same(Stuff.loadout, debugs.Stuff_loadout);

		// No easy location was drawn, so the first easy one is shown in place of the first shown hard one.
		EngineLoop.Run(0.3f);
		int[] d = mg.mission_difficulty;
		Assert.DoesNotContain(Enumerable.Range(0, 7), i => drawn[i] == 1 && d[i] == 0);
		int hard = Enumerable.Range(0, 7).First(i => drawn[i] == 1 && d[i] == 2);
		// The first easy location is shown and the first drawn hard one is unshown, so the total
		// stays at three.
		Assert.Equal(1, list.location_ID[Array.IndexOf(d, 0)]);
		Assert.Equal(0, list.location_ID[hard]);
		Assert.Equal(3, list.location_ID.Sum());
		Assert.True(list.easy_mission_on);

		// The debug mirror follows Stuff every half second.
		Stuff.player_level = 6;
		Stuff.boss_mission_count = 2;
		EngineLoop.Run(0.25f);
		Assert.Equal(6, debugs.Stuff_player_level);
		Assert.Equal(2, debugs.Stuff_boss_mission_count);
	}

	[Fact]
	public void Difficulty_presets_by_level()
	{
		_Mission_Generator_ZO mg = Map();
		Color[] tint = { White, Orange, Red };
		// level, boss missions, sorted preset, then the easy, medium and hard mission levels
		var cases = new (int level, int bosses, string preset, int[] levels)[]
		{
			(1, 9, "0000000", new[] { 0, 0, 0 }),
			(2, 0, "0000111", new[] { 1, 2, 0 }),
			(4, 9, "0001112", new[] { 2, 4, 5 }),
			(5, 3, "0011122", new[] { 2, 5, 6 }),
			(5, 4, "0011112", new[] { 2, 5, 6 }),
		};
		// Presets are compared sorted. For example, level 5 with 3 bosses gives two hard missions,
		// and with 4 bosses only one. Each difficulty maps to the mission level listed for that
		// case.
		foreach (var c in cases)
		{
			Stuff.player_level = c.level;
			Stuff.boss_mission_count = c.bosses;
			mg.GenerateDifficulty();
			Assert.Equal(c.preset, string.Concat(mg.mission_difficulty.OrderBy(x => x)));
			// Same, not Equal: Stuff is expected to hold the generator's array itself.
			Assert.Same(mg.mission_difficulty, Stuff.random_difficulties_SAVED);
			for (int i = 0; i < 7; i++)
			{
				int d = mg.mission_difficulty[i];
				Assert.Equal(c.levels[d], mg.mission_level[i]);
				Assert.Equal(tint[d], mg.icon_color[i].to);
				Assert.Equal(tint[d], mg.smoke_mat[i].GetColor("_TintColor"));
			}
		}
		// At level 12 medium missions lie between 10 and 12.
		Stuff.player_level = 12;
		mg.GenerateDifficulty();
		Assert.All(mg.mission_level.Where((l, i) => mg.mission_difficulty[i] == 1), l => Assert.InRange(l, 10, 12));
	}
}
