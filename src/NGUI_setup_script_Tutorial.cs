using UnityEngine;
using System.Collections;

[System.Serializable]
public class NGUI_setup_script_Tutorial : MonoBehaviour {

	// Each on-screen control: its input at inputs[i] and its button at buttons[i].
	public InputItem[] inputs;
	public GameObject[] buttons;

	/// <summary>
	/// After a frame, shows each control whose input has an id and hides those whose id is "".
	/// </summary>
	public virtual IEnumerator SetupControls() {
		yield return null;

		for (int i = 0; i < inputs.Length && i < buttons.Length; i++) {
			if (inputs[i] == null || buttons[i] == null) {
				continue;
			}
			buttons[i].SetActive(!string.IsNullOrEmpty(inputs[i].id));
		}
	}
}
