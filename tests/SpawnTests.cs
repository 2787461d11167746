// Wave spawning (Zombie_Spawn, Zombie_Spawn_backup) and the trailer spawner (Zombie_Spawn_TRAILER).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// Put on prefabs and scene objects: notes each copy made and the messages that reach it.
class Probe : MonoBehaviour
{
	/// <summary>
	/// Each Probe appends its own GameObject in Awake, so this list holds every spawned copy in
	/// creation order; tests index it, for example Made[3] as the fourth spawn.
	/// </summary>
	public static readonly List<GameObject> made = new List<GameObject>();
	/// <summary>
	/// Collects one string per message received, so a test can check which messages arrived and in
	/// what order.
	/// </summary>
	public static readonly List<string> heard = new List<string>();
	void Awake() { made.Add(gameObject); }
	void PlayZombieSound() { heard.Add("sound"); }
	/// <summary>
	/// Records the first two array elements joined by spaces, so an argument of {5, 2} is stored as
	/// "damage 5 2"; an array with fewer than two elements throws here.
	/// </summary>
	void ApplyDamagetoPlayer(object[] a) { heard.Add("damage " + a[0] + " " + a[1]); }
}

/// Starts each test with empty probe records.
public abstract class ProbeScene : Scene
{
	/// <summary>
	/// Both lists are static and outlive a single test, and xUnit builds a fresh test-class
	/// instance per test, so clearing them here gives each test empty records.
	/// </summary>
	protected ProbeScene() { Probe.made.Clear(); Probe.heard.Clear(); }
}

public class SpawnTests : ProbeScene
{
	Zombie_Count zc;
	/// <summary>
	/// Sized 20, but Spawner fills only the first three entries; the rest stay null, which AtPoint
	/// skips through its `p &amp;&amp;` check.
	/// </summary>
	readonly GameObject[] points = new GameObject[20];
	readonly spawn_point_switch[] open = new spawn_point_switch[20];
	static List<GameObject> Made { get { return Probe.made; } }

	/// <summary>
	/// Every prefab carries a Probe, so each clone made from it is recorded in Made; the trailer
	/// test's Assert.Empty(Made) shows that building the prefab itself records nothing.
	/// </summary>
	internal static GameObject Prefab(string name)
	{
		GameObject g = EngineLoop.Prefab(new GameObject(name));
		g.AddComponent<NavMeshAgent>(); g.AddComponent<Zombie_Brain>(); g.AddComponent<Probe>();
		return g;
	}

	/// Stuff's six enemy types; the spawner object with its counter, three prespawn places and three open points.
	GameObject Spawner(params string[] types)
	{
		// Exactly six type names are needed: with fewer, t[5] throws, and any names past the sixth
		// are turned into prefabs but never assigned.
		GameObject[] t = types.Select(Prefab).ToArray();
		Stuff.zombie_1 = t[0]; Stuff.zombie_2 = t[1]; Stuff.zombie_3 = t[2];
		Stuff.zombie_4 = t[3]; Stuff.zombie_5 = t[4]; Stuff.zombie_6 = t[5];
		GameObject s = Obj("_SuperSpawner");
		s.AddComponent<spawner_global>().ready = true;
		zc = s.AddComponent<Zombie_Count>();
		zc.prespawn_ready = true;
		zc.random_position_totalsize = 3;
		zc.random_position_switch = new[] { true, true, true };
		zc.random_position = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			zc.random_position[i] = Obj("Place" + i);
			// Places lie along x at 0, 10 and 20, while points lie along z at 50, 60 and 70, so
			// AtPoint can tell a prespawn from a timed spawn.
			zc.random_position[i].transform.position = new Vector3(10 * i, 0, 0);
			points[i] = Obj("Point" + i);
			points[i].transform.position = new Vector3(0, 0, 50 + 10 * i);
			open[i] = points[i].AddComponent<spawn_point_switch>();
			open[i].can_spawn = true;
		}
		return s;
	}

	Zombie_Spawn MainSpawner(params string[] types)
	{
		Zombie_Spawn z = Spawner(types).AddComponent<Zombie_Spawn>();
		// total_spawn_points is 3 to match the three entries Spawner fills; the other seventeen
		// slots are null.
		z.spawn_point = points; z.spawn_point_switch = open; z.total_spawn_points = 3;
		return z;
	}

	static bool AtPoint(GameObject g, GameObject[] places, float slack)
	{
		// Compares only x and z, so height is ignored; with slack 0.5 a copy at (10.3, 2, 0)
		// matches Place1, while slack 0 demands an exact match.
		return places.Any(p => p && System.Math.Abs(p.transform.position.x - g.transform.position.x) <= slack
			&& System.Math.Abs(p.transform.position.z - g.transform.position.z) <= slack);
	}

	[Fact]
	public void Prespawn_places_six_with_colours_then_timed_spawns_stop_at_the_onscreen_cap()
	{
		Stuff.mission_level = 3;
		// With an onscreen cap of 14, the first step is expected to leave zombies_onscreen at 10,
		// and only six prespawns appear even though the prespawn amount is 9.
		Stuff.zombies_onscreen = 14; Stuff.zombie_prespawn_amount = 9;
		Stuff.zombie_color_2 = 1; Stuff.zombie_color_3 = 2; Stuff.zombie_color_4 = 2; Stuff.zombie_color_5 = 1;
		EngineLoop.Register("zombie_06_male_casual", Prefab("zombie_06_male_casual"));
		MainSpawner("zombie_00_a", "zombie_01_b", "zombie_02_c", "zombie_20_dog_A", "zombie_04_d", "zombie_16_puker");
		EngineLoop.Step();
		Assert.Equal(10, Stuff.zombies_onscreen);
		Assert.Equal(6, zc.count);
		Assert.Equal(6, Made.Count);
		foreach (GameObject g in Made)
		{
			// "zombie_" is seven characters, so this takes the two-digit type, for example "06"
			// from "zombie_06_male_casual(Clone)".
			string type = g.name.Substring(7, 2);
			Zombie_Brain b = g.GetComponent<Zombie_Brain>();
			// The dog ("20"), type "04" and puker ("16") set in Stuff never appear among
			// prespawns, while the separately registered "06" does.
			Assert.Contains(type, new[] { "00", "01", "02", "06" });
			Assert.True(AtPoint(g, zc.random_position, 0.5f));
			Assert.Equal(type == "00" || type == "01", b.is_prespawn);
			Assert.Equal(type == "01", b.is_burnt);
			Assert.Equal(type == "02", b.is_red && b.is_angry);
		}
		Assert.Contains(Made, g => g.name == "zombie_06_male_casual(Clone)");
		Assert.Equal(0, Stuff.total_enemy_spawns);

		// No timed spawn happens within the first 1.3 seconds.
		EngineLoop.Run(1.3f);
		Assert.Equal(6, Made.Count);
		EngineLoop.Run(10f);
		// 6 prespawns plus 4 timed spawns reach a count of 10; total_enemy_spawns counts only the
		// 4 timed ones.
		Assert.Equal(10, zc.count);
		Assert.Equal(4, Stuff.total_enemy_spawns);
		Assert.Equal("soldier", Stuff.approach_type);
		foreach (GameObject g in Made.Skip(6))
		{
			string type = g.name.Substring(7, 2);
			Zombie_Brain b = g.GetComponent<Zombie_Brain>();
			Assert.True(AtPoint(g, points, 0f));
			Assert.False(b.is_prespawn);
			Assert.Equal(type == "01" || type == "04", b.is_burnt);
			Assert.Equal(type == "02", b.is_red);
		}
		// Lowering the count stands for a death; within 1.6 seconds one replacement brings the
		// count back to 10 and timed spawns to 5.
		zc.count--;
		EngineLoop.Run(1.6f);
		Assert.Equal(10, zc.count);
		Assert.Equal(5, Stuff.total_enemy_spawns);
	}

	[Fact]
	public void Sniper_missions_swap_dogs_and_pukers_and_spawns_stop_at_55()
	{
		// Starting at 52 leaves room for just three spawns before the total of 55 at which
		// spawning stops.
		Stuff.mission_type = "SNIPER"; Stuff.mission_level = 9; Stuff.total_enemy_spawns = 52;
		EngineLoop.Register("zombie_07_police", Prefab("zombie_07_police"));
		MainSpawner("zombie_20_dog_A", "zombie_21_dog_B", "zombie_17_puker", "zombie_19_puker", "zombie_26_puker", "zombie_28_puker");
		EngineLoop.Run(1.6f);
		// One spawn by 1.6 seconds, and still only one by 3.4 seconds.
		Assert.Single(Made);
		EngineLoop.Run(1.8f);
		Assert.Single(Made);
		EngineLoop.Run(10f);
		Assert.Equal(55, Stuff.total_enemy_spawns);
		Assert.Equal(3, zc.count);
		// Every spawn is the registered police type, none of the dog or puker types placed in
		// Stuff.
		Assert.All(Made, g => Assert.Equal("zombie_07_police(Clone)", g.name));
	}

	[Fact]
	public void Boss_comes_once_after_a_quarter_of_the_enemies()
	{
		Stuff.mission_type = "BOSS"; Stuff.total_enemies = 8; Stuff.boss_health = 5000; Stuff.boss_angry = true;
		GameObject boss = Prefab("zombie_23_Boss_A");
		GameObject head = new GameObject("head");
		head.transform.parent = boss.transform;
		boss.GetComponent<Zombie_Brain>().head_bone = head.transform;
		Stuff.boss_prefab = boss;
		Zombie_Spawn z = MainSpawner("zombie_00_a", "zombie_00_a", "zombie_00_a", "zombie_00_a", "zombie_00_a", "zombie_00_a");
		z.boss_headbone_offset = EngineLoop.Prefab(new GameObject("marker"));
		z.boss_health_bar_prefab = EngineLoop.Prefab(new GameObject("bossbar"));
		z.boss_icon = EngineLoop.Prefab(new GameObject("icon"));
		EngineLoop.Run(15f);
		Assert.Equal(6, zc.count);
		// The boss is the fourth copy made; the other five are the ordinary type.
		Assert.Equal(new[] { 0, 0, 0, 23, 0, 0 }, Made.Select(g => int.Parse(g.name.Substring(7, 2))));
		GameObject spawned = Made[3];
		Assert.Same(spawned, Stuff.boss_prefab_spawned);
		Zombie_Brain b = spawned.GetComponent<Zombie_Brain>();
		Assert.True(b.is_boss && b.is_angry && Stuff.boss_approaching);
		Assert.Equal(5000, b.hitpoints);
		// The headbone marker is parented to the boss's head bone and placed 2.8 units above the
		// spawn position.
		Assert.Same(b.head_bone, Stuff.boss_headbone.transform.parent);
		Assert.Equal(spawned.transform.position + new Vector3(0, 2.8f, 0), Stuff.boss_headbone.transform.position);
		Assert.NotNull(GameObject.Find("bossbar(Clone)"));
		Assert.NotNull(GameObject.Find("icon(Clone)"));
	}

	[Fact]
	public void Backup_spawner_needs_three_open_points_and_caps_at_five_and_twelve()
	{
		Stuff.zombies_onscreen = 20; Stuff.zombie_prespawn_amount = 9;
		Zombie_Spawn_backup z = Spawner("zombie_00_a", "zombie_01_b", "zombie_02_c", "zombie_03_d", "zombie_04_e", "zombie_05_f")
			.AddComponent<Zombie_Spawn_backup>();
		z.spawn_point = points; z.spawn_point_switch = open; z.total_spawn_points = 3;
		// With one of three points closed, no timed spawn happens: the 5 counted are prespawns
		// only.
		open[2].can_spawn = false;
		EngineLoop.Run(4f);
		Assert.Equal(5, zc.count);
		Assert.Equal(0, Stuff.total_enemy_spawns);
		open[2].can_spawn = true;
		EngineLoop.Run(15f);
		// The 5 prespawns plus 7 timed spawns give the cap of 12.
		Assert.Equal(12, zc.count);
		Assert.Equal(7, Stuff.total_enemy_spawns);
	}

	[Fact]
	public void Trailer_spawner_loads_its_types_and_keys_move_the_window_and_speed()
	{
		Zombie_Count count = Add<Zombie_Count>("_SuperSpawner");
		Zombie_Spawn_TRAILER t = Add<Zombie_Spawn_TRAILER>("Trailer");
		// Registers a prefab for every name the trailer spawner lists, so any type it picks can be
		// cloned.
		foreach (string n in t.zombie_array) EngineLoop.Register(n, Prefab(n));
		for (int i = 0; i < 6; i++)
		{
			t.spawn_point[i] = Obj("Spot" + i);
			t.spawn_point[i].transform.position = new Vector3(i, 0, 20);
		}
		EngineLoop.Run(1.25f, 0.25f);
		Assert.Equal("zombie_28_puker_soldier_big", t.enemy[28].name);
		// The type at index 20 gets a NavMeshAgent baseOffset of -0.02.
		Assert.Equal(-0.02f, t.enemy[20].GetComponent<NavMeshAgent>().baseOffset);
		Assert.Empty(Made);
		EngineLoop.Step(0.25f);
		Assert.Single(Made);
		// Two presses of "z" move the type window: the first spawn is from types 0–3, and all
		// later ones are from 4–7.
		EngineLoop.Press("z"); EngineLoop.Step(0.25f);
		EngineLoop.Press("z"); EngineLoop.Step(0.25f);
		EngineLoop.Run(8f, 0.25f);
		Assert.Equal(6, Made.Count);
		Assert.Equal(6, Stuff.total_enemy_spawns);
		Assert.InRange(int.Parse(Made[0].name.Substring(7, 2)), 0, 3);
		Assert.All(Made.Skip(1), g => Assert.InRange(int.Parse(g.name.Substring(7, 2)), 4, 7));
		Assert.All(Made, g => Assert.True(AtPoint(g, t.spawn_point, 0f)));
		// Keys "e", "w" and "q" set speed_type to 2, 1 and 0 respectively.
		foreach (var key in new[] { ("e", 2), ("w", 1), ("q", 0) })
		{
			EngineLoop.Press(key.Item1); EngineLoop.Step();
			Assert.Equal(key.Item2, count.speed_type);
		}
		for (int i = 0; i < 14; i++) { EngineLoop.Press("z"); EngineLoop.Step(); } // past the end of the list
		EngineLoop.Run(1.5f, 0.25f);
		// After the window runs past the end of the list, spawns come from the last four types,
		// 25–28.
		Assert.InRange(int.Parse(Made.Last().name.Substring(7, 2)), 25, 28);
	}
}
