/*
 * Keeps this component's game object alive across scene loads.
 */
using UnityEngine;

public class tapjoy_dontdestroy : MonoBehaviour {

	void Awake () {
		DontDestroyOnLoad(this);
	}
	
}
