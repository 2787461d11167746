/*
 * Spawn bookkeeping only: counts, speed type, a prespawn flag, and arrays of random positions with
 * their switches.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Zombie_Count : MonoBehaviour {

	public int count;
	public int total_spawns;
	public int speed_type;
	public bool prespawn_ready;
	public int random_position_totalsize;
	public bool[] random_position_switch;
	public GameObject[] random_position;
}
