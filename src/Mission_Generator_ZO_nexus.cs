/*
 * Mirrors static Stuff values into public fields twice a second for viewing in the Inspector; the
 * mission generator class has only an empty Main.
 */
using UnityEngine;

[System.Serializable]
public class _Mission_Generator_ZO_nexus : MonoBehaviour
{
	public virtual void Main()
	{
	}

}
[System.Serializable]
public class _debugs : MonoBehaviour
{
	public int Stuff_player_level;

	public string Stuff_weapons_equipped_0;

	public string Stuff_weapons_equipped_1;

	public int Stuff_boss_mission_count;

	public string[] Stuff_loadout;

	public virtual void Start()
	{
		// The method is called by name, so renaming UpdateDebugs silently stops the refresh.
		InvokeRepeating("UpdateDebugs", 0f, 0.5f);
	}

	public virtual void UpdateDebugs()
	{
		Stuff_player_level = Stuff.player_level;
		// Needs weapons_equipped to hold at least two entries.
		Stuff_weapons_equipped_0 = Stuff.weapons_equipped[0];
		Stuff_weapons_equipped_1 = Stuff.weapons_equipped[1];
		Stuff_boss_mission_count = Stuff.boss_mission_count;
		Stuff_loadout = Stuff.loadout;
	}

	public virtual void Main()
	{
	}

}
