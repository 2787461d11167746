using UnityEngine;
/// <summary>
/// Holds an xp_check reference set in the inspector; Main is empty.
/// </summary>
public class levelup_test : MonoBehaviour {
public xp_check xpcheck ;
public virtual void Main (){
}
}
