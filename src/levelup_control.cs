/*
 * When a level-up is pending, plays the button and store panel animations and picks a store tab
 * from Stuff.player_level. It also picks a scroll offset and clip offset for that tab. After half
 * a second, ScrollToSelected moves that tab's panel and its clip range to show the item unlocked
 * at that level. The pending flag is cleared first, so the sequence runs once for each time it is
 * set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class levelup_control : MonoBehaviour {

    public Transform armor_panel;
    public UIPanel armor_panel_clipping;
    public Transform gun_panel;
    public UIPanel gun_panel_clipping;
    public Transform helmet_panel;
    public UIPanel helmet_panel_clipping;
    public GameObject panel_buttons;
    public GameObject panel_store;
    public float selected_item_clipping;
    public float selected_item_transform;       
   
	public virtual void Start () {	
		// Clearing the flag before the coroutine starts stops a later Start from playing the same
		// level-up again.
		if (Stuff.is_LevelUp)
        {
            Stuff.is_LevelUp = false;
            StartCoroutine(ShowLevelup_Item());
        }
	}

    public virtual IEnumerator ShowLevelup_Item()
    {
        panel_buttons.animation.Play();
        panel_store.animation.Play();
        // In every case the clip offset equals minus the transform offset minus 72.5. Example:
        // level 3 gives 627.5 and -(627.5 + 72.5) = -700. Gun levels in order step by 160 (2 gives
        // 467.5, 3 gives 627.5, 9 gives 1427.5), and armor levels 8, 13, 15 and 18 also step by
        // 160 from 947.5. Levels not listed, such as 1 or 21, change nothing, so the previous tab
        // and offsets are kept.
        switch (Stuff.player_level)
        {
            case 2:
                Stuff.current_button = "button_guns";
                selected_item_transform = 467.4998f;
                selected_item_clipping = -539.9999f;
                break;
            case 3:
                Stuff.current_button = "button_guns";
                selected_item_transform = 627.4999f;
                selected_item_clipping = -700f;
                break;
            case 4:
                Stuff.current_button = "button_guns";
                selected_item_transform = 787.4999f;
                selected_item_clipping = -860f;
                break;
            case 5:
                Stuff.current_button = "button_guns";
                selected_item_transform = 947.4998f;
                selected_item_clipping = -1020f;
                break;
            case 6:
                Stuff.current_button = "button_guns";
                selected_item_transform = 1107.5f;
                selected_item_clipping = -1180f;
                break;
            case 7:
                Stuff.current_button = "button_guns";
                selected_item_transform = 1267.5f;
                selected_item_clipping = -1340f;
                break;
            case 8:
                Stuff.current_button = "button_armor";
                selected_item_transform = 947.5004f;
                selected_item_clipping = -1020f;
                break;
            case 9:
                Stuff.current_button = "button_guns";
                selected_item_transform = 1427.5f;
                selected_item_clipping = -1500f;
                break;
            case 10:
                Stuff.current_button = "button_guns";
                selected_item_transform = 1587.5f;
                selected_item_clipping = -1660f;
                break;
            case 11:
                Stuff.current_button = "button_guns";
                selected_item_transform = 1747.5f;
                selected_item_clipping = -1820f;
                break;
            case 12:
                Stuff.current_button = "button_guns";
                selected_item_transform = 1907.5f;
                selected_item_clipping = -1980f;
                break;
            case 13:
                Stuff.current_button = "button_armor";
                selected_item_transform = 1267.5f;
                selected_item_clipping = -1340f;
                break;
            case 14:
                Stuff.current_button = "button_guns";
                selected_item_transform = 2067.5f;
                selected_item_clipping = -2140f;
                break;
            case 15:
                Stuff.current_button = "button_armor";
                selected_item_transform = 1427.5f;
                selected_item_clipping = -1500f;
                break;
            case 16:
                // Level 16 is the only case that picks the helmets tab.
                Stuff.current_button = "button_helmets";
                selected_item_transform = 2227.5f;
                selected_item_clipping = -2300f;
                break;
            case 17:
                Stuff.current_button = "button_guns";
                selected_item_transform = 2227.5f;
                selected_item_clipping = -2300f;
                break;
            case 18:
                Stuff.current_button = "button_armor";
                selected_item_transform = 1587.5f;
                selected_item_clipping = -1660f;
                break;
            case 19:
                Stuff.current_button = "button_guns";
                selected_item_transform = 2387.5f;
                selected_item_clipping = -2460f;
                break;
            case 20:
                Stuff.current_button = "button_guns";
                selected_item_transform = 2547.5f;
                selected_item_clipping = -2620f;
                break;
        }
        // These navigation values in the shared Stuff state are set before the wait, so they hold
        // during the half-second delay.
        Stuff.switched_button = true;
        Stuff.store_back_button = "Panel_buttons";
        Stuff.back_button_set = false;
        // The scroll happens half a second after the panel animations start.
        yield return new WaitForSeconds(0.5f);
        string button = Stuff.current_button;
        // The tab string must exactly match one of these three names; any other value means no
        // panel is scrolled.
        if (button == "button_guns")
        {
            ScrollToSelected(gun_panel, gun_panel_clipping);
        }
        else if (button == "button_armor")
        {
            ScrollToSelected(armor_panel, armor_panel_clipping);
        }
        else if (button == "button_helmets")
        {
            ScrollToSelected(helmet_panel, helmet_panel_clipping);
        }
    }

    /// <summary>
    /// Sets the panel's local y to selected_item_transform and the clip range's y to
    /// selected_item_clipping, and leaves the other components as they were. localPosition and
    /// clipRange return struct copies, so each is changed in a local variable and then assigned
    /// back; changing the returned value directly would not affect the panel.
    /// </summary>
    private void ScrollToSelected(Transform panel, UIPanel clipping)
    {
        Vector3 position = panel.localPosition;
        position.y = selected_item_transform;
        panel.localPosition = position;
        Vector4 clipRange = clipping.clipRange;
        clipRange.y = selected_item_clipping;
        clipping.clipRange = clipRange;
    }
}
