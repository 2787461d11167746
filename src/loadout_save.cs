using UnityEngine;
/// <summary>
/// Clicking this button saves the game through MasterSave.Save.
/// </summary>
public class loadout_save : MonoBehaviour {
public virtual void OnClick (){
MasterSave.Save();
}
public virtual void Main (){
}
}
