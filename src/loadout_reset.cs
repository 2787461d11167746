using UnityEngine;
/// <summary>
/// Closes the loadout screen by hiding the inventory window and its four category panels
/// recursively; loadout_script must be assigned.
/// </summary>
public class loadout_reset : MonoBehaviour {
public loadout_switch_inventory_ZO loadout_script ;
public virtual void OnClick (){
loadout_script.inventory_window.SetActiveRecursively(false);
loadout_script.gun_inventory.SetActiveRecursively(false);
loadout_script.armor_inventory.SetActiveRecursively(false);
loadout_script.helmet_inventory.SetActiveRecursively(false);
loadout_script.tech_inventory.SetActiveRecursively(false);
return;
}
public virtual void Main (){
}
}
