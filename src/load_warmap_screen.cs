using UnityEngine;
using System.Collections;
/// <summary>
/// Without a saved "data" key the tutorial loads after 3.5 seconds in total; otherwise war_map
/// loads after 2 seconds.
/// </summary>
public class load_warmap_screen : MonoBehaviour {
public virtual IEnumerator Start (){
yield return new WaitForSeconds(1f);
if (!PlayerPrefs.HasKey("data")) {
	yield return new WaitForSeconds(2.5f);
	Application.LoadLevel ("tutorial");
}
else {
	yield return new WaitForSeconds(1f);
	Application.LoadLevel ("war_map");
}
}
public virtual void Main (){
}
}
