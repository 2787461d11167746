/*
 * Holds a single ready flag and no behaviour of its own.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class spawner_global : MonoBehaviour {

	public bool ready;
}
