/*
 * Holds the player's health, 100 at start, which the tutorial printout watches.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerHealth : MonoBehaviour {

	public float health = 100.0f;
}
