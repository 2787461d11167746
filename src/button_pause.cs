using UnityEngine;
using System.Collections;

[System.Serializable]
public class button_pause : MonoBehaviour {

	public GameObject pause_panel;

	/// <summary>
	/// Pause(true) stops game time and shows the pause panel; Pause(false) does the same as
	/// UnPause.
	/// </summary>
	public virtual void Pause(bool pause) {
		Stuff.paused = pause;
		Time.timeScale = pause ? 0f : 1f;
		if (pause_panel != null) {
			pause_panel.SetActive(pause);
		}
	}

	public virtual void UnPause() {
		Pause(false);
	}
}
