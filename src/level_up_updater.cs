/*
 * Shows the player's level as "Level N" and shows only the matching level_N panel child for levels
 * 2 through 20.
 */
using UnityEngine;
public class level_up_updater : MonoBehaviour {
public UILabel level ;
public virtual void Start (){
level = (UILabel)transform.Find("Label_level").GetComponent(typeof(UILabel));
level.text = "Level " + Stuff.player_level;

// Each level from 2 to 20 is visited; at level 5, only level_5 is activated. A level outside that
// range hides them all.
for (var x= 2;x < 21;x++) {
	if (Stuff.player_level == x) {
		GameObject.Find("Root/Camera/Anchor/Panel/level_" + Stuff.player_level).SetActiveRecursively(true);		
	}
	else {
		GameObject.Find("Root/Camera/Anchor/Panel/level_" + x).SetActiveRecursively(false);		
	
	}
	
}
return;
}
public virtual void Main (){
}
}
