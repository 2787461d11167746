/*
 * Per-zombie state only: kind flags, hitpoints, a head bone, a distraction target with its time,
 * and a pointer yaw.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Zombie_Brain : MonoBehaviour {

	public bool is_prespawn;
	public bool is_burnt;
	public bool is_red;
	public bool is_angry;
	public bool is_boss;
	public bool is_puker;
	public int hitpoints;
	public Transform head_bone;
	public bool is_distracted;
	public float distracted_time;
	public Transform distracted_target;
	public bool player_is_dead;
	public float pointer_rotation_y;
}
