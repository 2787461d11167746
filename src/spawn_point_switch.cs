/*
 * A spawn point's single flag saying whether it may spawn.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class spawn_point_switch : MonoBehaviour {

	public bool can_spawn;
}
