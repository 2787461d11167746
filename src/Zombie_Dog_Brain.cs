/*
 * Distraction state for a dog: whether it is distracted, for how long, and toward what.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Zombie_Dog_Brain : MonoBehaviour {

	public bool is_distracted;
	public float distracted_time;
	public Transform distracted_target;
}
