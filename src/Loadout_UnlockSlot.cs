/*
 * Passes this GameObject's name to the loadout script as the slot to unlock.
 */
using UnityEngine;

[System.Serializable]
public class Loadout_UnlockSlot : MonoBehaviour {
    public loadout_switch_inventory_ZO loadout_script;
    
    public virtual void OnClick()
    {
        loadout_script.UnlockSlot(name);
    }
}
