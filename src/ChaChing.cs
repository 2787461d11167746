using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChaChing : MonoBehaviour {

	/// <summary>
	/// Plays the clip set on this object's AudioSource.
	/// </summary>
	public virtual void PlayChaChing() {
		audio.Play();
	}
}
