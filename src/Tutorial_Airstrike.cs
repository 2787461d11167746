/*
 * Holds an airstrike flag; the tutorial builder adds it to the Tutorial object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Tutorial_Airstrike : MonoBehaviour {

	public bool airstrike;
}
