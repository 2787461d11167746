using UnityEngine;
using System.Collections;

[System.Serializable]
public class player_setup : MonoBehaviour {

	// Holds one child per weapon, each named after its weapon id.
	public Transform weapons_holder;

	/// <summary>
	/// Rebuilds the player's weapons from Stuff.weapons_equipped: the children named by an
	/// equipped id are active, the rest inactive. "000" is an empty slot and matches nothing.
	/// </summary>
	public virtual void WeaponLoadout() {
		for (int i = 0; i < weapons_holder.childCount; i++) {
			Transform weapon = weapons_holder.GetChild(i);
			bool equipped = false;
			for (int slot = 0; slot < Stuff.weapons_equipped.Length; slot++) {
				if (Stuff.weapons_equipped[slot] != "000" && weapon.name == Stuff.weapons_equipped[slot]) {
					equipped = true;
				}
			}
			weapon.gameObject.SetActive(equipped);
		}
	}
}
