/*
 * Ends the level-up screen when clicked by clearing Stuff.is_levelup. At levels 10 and 17 it gives
 * equip slot 58 or 59 the value 55 and starts a delayed star effect over map location 5 or 6. At
 * level 4 it hides the unlock note and moves the panel to the origin at depth -20.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LevelUp_closepanel : MonoBehaviour {

    public Transform everyplay_panel;
    public GameObject everyplay_unlocknote;
    public GameObject location_5;
    public GameObject location_6;
    public GameObject staranim_prefab;

    public virtual void OnClick()
    {
        Stuff.is_levelup = false;
        // The check for zero makes this run once: after the slot is set to 55, later clicks at the
        // same level skip it.
        if (Stuff.player_level == 10 && Stuff.equip[58] == 0)
        {
           Stuff.equip[58] = 55;
           StartCoroutine(PlayMapStarAnim(location_5));
        }
        if (Stuff.player_level == 17 && Stuff.equip[59] == 0)
        {
           Stuff.equip[59] = 55;
           StartCoroutine(PlayMapStarAnim(location_6));
        }
        if (Stuff.player_level == 4)
        {
           everyplay_unlocknote.SetActive(false);
           everyplay_panel.localPosition = new Vector3(0, 0.0f, -20);
        }
    }

    public virtual IEnumerator PlayMapStarAnim(GameObject where)
    {
        // The star prefab is spawned a quarter second after the click, at the target's position
        // and rotation.
        yield return new WaitForSeconds(0.25f);
        Instantiate(staranim_prefab, where.transform.position, where.transform.rotation);
    }
}
