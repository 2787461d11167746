/*
 * Holds a gun's clip count; the tutorial builder sets 30.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GunScript : MonoBehaviour {

	public int clips;
}
