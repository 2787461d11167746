/*
 * A quarter second after the scene starts, moves the buttons panel to x = -1400 when
 * Stuff.is_levelup is still set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LevelUp_hideButtonPanel : MonoBehaviour {

    public GameObject buttons_panel;

	private void Awake () {
	}

	public virtual IEnumerator Start () {
        yield return new WaitForSeconds(0.25f);
        if(Stuff.is_levelup == true)
        {
           buttons_panel.transform.localPosition = new Vector3(-1400, 0.0f, 0);
        }
	}
}
