using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadout_switch_inventory_ZO : MonoBehaviour {

	public GameObject inventory_window;
	public GameObject gun_inventory;
	public GameObject armor_inventory;
	public GameObject helmet_inventory;
	public GameObject tech_inventory;
	// The video unlock offer: the same panel BtnUnlockSlot moves away to x 1700.
	public Transform unlock_slot_panel;

	/// <summary>
	/// Offers the video unlock for a locked slot: the slot id becomes the selected item under the
	/// "Unlock_Slot" category, so BtnUnlockSlot's Button_video unlocks it, and the offer panel
	/// moves on screen.
	/// </summary>
	public virtual void UnlockSlot(string slot) {
		Stuff.selected_item = slot;
		Stuff.store_category = "Unlock_Slot";
		unlock_slot_panel.localPosition = new Vector3(0, 0, -30);
	}
}
