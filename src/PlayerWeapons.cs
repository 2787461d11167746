/*
 * Has no members; the tutorial builder adds it to Player/Weapon Camera.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerWeapons : MonoBehaviour {
}
