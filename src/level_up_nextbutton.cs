/*
 * Clicking this button loads the "war_map" scene, leaving the level-up screen.
 */
using UnityEngine;
public class level_up_nextbutton : MonoBehaviour {
public virtual void OnClick (){
Application.LoadLevel("war_map");
return;
}
public virtual void Main (){
}
}
