/*
 * Shows the player's level, XP total and progress bar from one XP value kept in
 * Stuff.mg_player_array[0]. CheckXP first re-derives that value from Stuff.equip[1]. It then maps
 * the value through a fixed band table to Stuff.player_level, the XP inside the band and the band
 * width, and writes the labels and slider. CheckXP runs once in Awake, then every half second, and
 * also in the frame after Stuff.code_restore_done is raised.
 */
using UnityEngine;

[System.Serializable]
public class xp_check : MonoBehaviour
{




    public UILabel level;

    public UISlider slider;

    /// <summary>
    /// XP gained inside the current level band, from 0 up to just below xp_to_next_level. At level
    /// 31 it is 1.
    /// </summary>
    public float current_xp;

    /// <summary>
    /// Width of the current band, so the slider value stays between 0 and just under 1 below level
    /// 31.
    /// </summary>
    public float xp_to_next_level;

    public UILabel total_xp;

    /// <summary>
    /// Not looked up in Awake, so it must be assigned in the Inspector, since CheckXP calls
    /// SetActive on it every time.
    /// </summary>
    public GameObject max_star;

    public virtual void  Awake()
    {


        // Awake replaces the three UI references with children found by name, overwriting any
        // Inspector values. A missing child makes Find return null, and the GetComponent call then
        // throws.
        level = (UILabel)transform.Find("Label_level").GetComponent(typeof(UILabel));
        slider = (UISlider)transform.Find("Progress_Bar").GetComponent(typeof(UISlider));
        total_xp = (UILabel)transform.Find("Label_xp").GetComponent(typeof(UILabel));

        CheckXP();
        // CheckXP runs once now so the UI is filled immediately, then repeats every 0.5 seconds
        // starting 0.5 seconds later.
        InvokeRepeating("CheckXP", 0.5f, 0.5f);

    }

    // Update is called once per frame
    public virtual void  Update()
    {

        // When code_restore_done is raised, the next frame refreshes at once instead of waiting
        // for the repeat. Clearing the flag makes each raise cause a single refresh.
        if (Stuff.code_restore_done)
        {
            CheckXP();
            Stuff.code_restore_done = false;
        }
    }


    public virtual void  CheckXP()
    {


        // The XP value is re-derived as equip[1] / 3 - 1287 and written only when it differs. For
        // example, equip[1] = 4500 gives 1500 - 1287 = 213. A negative result is clamped to 0.
        if (Stuff.mg_player_array[0] != ((Stuff.equip[1] / 3) - 1287))
        {
            Stuff.mg_player_array[0] = (Stuff.equip[1] / 3) - 1287;
            if (Stuff.mg_player_array[0] < 0)
            {
                Stuff.mg_player_array[0] = 0;
            }
        }

        // Each band covers the range from its start up to start + width and sets the level, the
        // width as xp_to_next_level, and the offset from the start as current_xp. For example,
        // 2600 falls in the 2000 to 3500 band, giving level 4, current_xp 600 and width 1500. The
        // bands meet without gaps, so any value lands in exactly one band.
        if (Stuff.mg_player_array[0] < 100)
        {
            Stuff.player_level = 1;
            xp_to_next_level = 100;
            current_xp = Stuff.mg_player_array[0];
        }
        else if (Stuff.mg_player_array[0] >= 100 && Stuff.mg_player_array[0] < 1000)
        {
            Stuff.player_level = 2;
            xp_to_next_level = 900;
            current_xp = Stuff.mg_player_array[0] - 100;
        }
        else if (Stuff.mg_player_array[0] >= 1000 && Stuff.mg_player_array[0] < 2000)
        {
            Stuff.player_level = 3;
            xp_to_next_level = 1000;
            current_xp = Stuff.mg_player_array[0] - 1000;
        }
        else if (Stuff.mg_player_array[0] >= 2000 && Stuff.mg_player_array[0] < 3500)
        {
            Stuff.player_level = 4;
            xp_to_next_level = 1500;
            current_xp = Stuff.mg_player_array[0] - 2000;
        }
        else if (Stuff.mg_player_array[0] >= 3500 && Stuff.mg_player_array[0] < 5500)
        {
            Stuff.player_level = 5;
            xp_to_next_level = 2000;
            current_xp = Stuff.mg_player_array[0] - 3500;
        }
        else if (Stuff.mg_player_array[0] >= 5500 && Stuff.mg_player_array[0] < 8000)
        {
            Stuff.player_level = 6;
            xp_to_next_level = 2500;
            current_xp = Stuff.mg_player_array[0] - 5500;
        }
        else if (Stuff.mg_player_array[0] >= 8000 && Stuff.mg_player_array[0] < 11000)
        {
            Stuff.player_level = 7;
            xp_to_next_level = 3000;
            current_xp = Stuff.mg_player_array[0] - 8000;
        }
        else if (Stuff.mg_player_array[0] >= 11000 && Stuff.mg_player_array[0] < 15000)
        {
            Stuff.player_level = 8;
            xp_to_next_level = 4000;
            current_xp = Stuff.mg_player_array[0] - 11000;
        }
        else if (Stuff.mg_player_array[0] >= 15000 && Stuff.mg_player_array[0] < 20000)
        {
            Stuff.player_level = 9;
            xp_to_next_level = 5000;
            current_xp = Stuff.mg_player_array[0] - 15000;
        }
        else if (Stuff.mg_player_array[0] >= 20000 && Stuff.mg_player_array[0] < 27000)
        {
            Stuff.player_level = 10;
            xp_to_next_level = 7000;
            current_xp = Stuff.mg_player_array[0] - 20000;
        }
        else if (Stuff.mg_player_array[0] >= 27000 && Stuff.mg_player_array[0] < 36000)
        {
            Stuff.player_level = 11;
            xp_to_next_level = 9000;
            current_xp = Stuff.mg_player_array[0] - 27000;
        }
        else if (Stuff.mg_player_array[0] >= 36000 && Stuff.mg_player_array[0] < 48000)
        {
            Stuff.player_level = 12;
            xp_to_next_level = 12000;
            current_xp = Stuff.mg_player_array[0] - 36000;
        }
        else if (Stuff.mg_player_array[0] >= 48000 && Stuff.mg_player_array[0] < 63000)
        {
            Stuff.player_level = 13;
            xp_to_next_level = 15000;
            current_xp = Stuff.mg_player_array[0] - 48000;
        }
        else if (Stuff.mg_player_array[0] >= 63000 && Stuff.mg_player_array[0] < 83000)
        {
            Stuff.player_level = 14;
            xp_to_next_level = 20000;
            current_xp = Stuff.mg_player_array[0] - 63000;
        }
        else if (Stuff.mg_player_array[0] >= 83000 && Stuff.mg_player_array[0] < 108000)
        {
            Stuff.player_level = 15;
            xp_to_next_level = 25000;
            current_xp = Stuff.mg_player_array[0] - 83000;
        }
        else if (Stuff.mg_player_array[0] >= 108000 && Stuff.mg_player_array[0] < 138000)
        {
            Stuff.player_level = 16;
            xp_to_next_level = 30000;
            current_xp = Stuff.mg_player_array[0] - 108000;
        }
        else if (Stuff.mg_player_array[0] >= 138000 && Stuff.mg_player_array[0] < 178000)
        {
            Stuff.player_level = 17;
            xp_to_next_level = 40000;
            current_xp = Stuff.mg_player_array[0] - 138000;
        }
        else if (Stuff.mg_player_array[0] >= 178000 && Stuff.mg_player_array[0] < 228000)
        {
            Stuff.player_level = 18;
            xp_to_next_level = 50000;
            current_xp = Stuff.mg_player_array[0] - 178000;
        }
        else if (Stuff.mg_player_array[0] >= 228000 && Stuff.mg_player_array[0] < 298000)
        {
            Stuff.player_level = 19;
            xp_to_next_level = 70000;
            current_xp = Stuff.mg_player_array[0] - 228000;
        }
        else if (Stuff.mg_player_array[0] >= 298000 && Stuff.mg_player_array[0] < 400000)
        {
            Stuff.player_level = 20;
            xp_to_next_level = 102000;
            current_xp = Stuff.mg_player_array[0] - 298000;
        }
        else if (Stuff.mg_player_array[0] >= 400000 && Stuff.mg_player_array[0] < 525000)
        {
            Stuff.player_level = 21;
            xp_to_next_level = 125000;
            current_xp = Stuff.mg_player_array[0] - 400000;
        }
        else if (Stuff.mg_player_array[0] >= 525000 && Stuff.mg_player_array[0] < 675000)
        {
            Stuff.player_level = 22;
            xp_to_next_level = 150000;
            current_xp = Stuff.mg_player_array[0] - 525000;
        }
        else if (Stuff.mg_player_array[0] >= 675000 && Stuff.mg_player_array[0] < 850000)
        {
            Stuff.player_level = 23;
            xp_to_next_level = 175000;
            current_xp = Stuff.mg_player_array[0] - 675000;
        }
        else if (Stuff.mg_player_array[0] >= 850000 && Stuff.mg_player_array[0] < 1050000)
        {
            Stuff.player_level = 24;
            xp_to_next_level = 200000;
            current_xp = Stuff.mg_player_array[0] - 850000;
        }
        else if (Stuff.mg_player_array[0] >= 1050000 && Stuff.mg_player_array[0] < 1300000)
        {
            Stuff.player_level = 25;
            xp_to_next_level = 250000;
            current_xp = Stuff.mg_player_array[0] - 1050000;
        }
        else if (Stuff.mg_player_array[0] >= 1300000 && Stuff.mg_player_array[0] < 1600000)
        {
            Stuff.player_level = 26;
            xp_to_next_level = 300000;
            current_xp = Stuff.mg_player_array[0] - 1300000;
        }
        else if (Stuff.mg_player_array[0] >= 1600000 && Stuff.mg_player_array[0] < 2000000)
        {
            Stuff.player_level = 27;
            xp_to_next_level = 400000;
            current_xp = Stuff.mg_player_array[0] - 1600000;
        }
        else if (Stuff.mg_player_array[0] >= 2000000 && Stuff.mg_player_array[0] < 2500000)
        {
            Stuff.player_level = 28;
            xp_to_next_level = 500000;
            current_xp = Stuff.mg_player_array[0] - 2000000;
        }
        else if (Stuff.mg_player_array[0] >= 2500000 && Stuff.mg_player_array[0] < 3200000)
        {
            Stuff.player_level = 29;
            xp_to_next_level = 700000;
            current_xp = Stuff.mg_player_array[0] - 2500000;
        }
        else if (Stuff.mg_player_array[0] >= 3200000 && Stuff.mg_player_array[0] < 4200000)
        {
            Stuff.player_level = 30;
            xp_to_next_level = 1000000;
            current_xp = Stuff.mg_player_array[0] - 3200000;
        }
        else if (Stuff.mg_player_array[0] >= 4200000)
        {
            // From 4,200,000 on, the level is fixed at 31 and both XP fields are 1, so the slider
            // is full.
            Stuff.player_level = 31;
            xp_to_next_level = 1;
            current_xp = 1;
        }

        // Below level 31 the label shows the level number and the star is hidden. At 31 the label
        // is emptied and the star is shown.
        if (Stuff.player_level < 31)
        {
            level.text = ": " + Stuff.player_level;
            max_star.SetActive(false);
        }
        else
        {
            level.text = string.Empty;
            max_star.SetActive(true);
        }

        // The label shows the whole XP value, not the part inside the band.
        total_xp.text = "XP: " + Stuff.mg_player_array[0];

        // Both operands are floats, so this is a true fraction: 600 / 1500 = 0.4 in the example
        // above.
        slider.sliderValue = current_xp / xp_to_next_level;
    }
}
