/*
 * Runs the video-reward and close buttons of a slot-unlock panel and applies the reward for the
 * entry named by Stuff.selected_item. A click on the object named Button_video plays a rewarded
 * video only in the Unlock_Slot store category. The video callback sets Stuff.equip_purchase,
 * calls MarkasBought and moves the panel transform to a fixed local position. Button_close only
 * moves the panel. MarkasBought matches the selected id against a fixed list, then advances a gun
 * through ProcessGun, writes item strings, raises an equip counter, unlocks a slot or sets a
 * blocker value, and finally saves through MasterSave.
 */
using UnityEngine;
using System;

public class BtnUnlockSlot : MonoBehaviour
{
    /// <summary>
    /// The panel moved to local position (1700, 0, -30) after a video callback or a close click.
    /// Both paths check it for null, so it may be left unassigned.
    /// </summary>
    public Transform UnlockSlotVideoTrans;
    /// <summary>
    /// A per-call flag set by the counter and slot-unlock branches of MarkasBought, then read and
    /// reset at the end of that method. Because it is public, Unity also serializes it.
    /// </summary>
    public bool is_EquPow;

    public virtual void OnClick()
    {

        // The handler branches on the GameObject's name, so one component can serve both the video
        // and the close button. Equals is case-sensitive, and any other name does nothing.
        if (gameObject.name.Equals("Button_video"))
        {
            // Outside the Unlock_Slot store category the video button does nothing.
            if (Stuff.store_category == "Unlock_Slot")
            {
                // Everything inside the callback passed to ShowVideo, including the purchase and
                // the save in MarkasBought, happens only when that callback is invoked, not on the
                // click itself.
                MyAdAndPayTool.ShowVideo(MyAdAndPayTool.AdShowType.VideoAd03, () =>
                {
                    // equip_purchase is set before MarkasBought so that it is already true when
                    // the save at the end of that method runs.
                    Stuff.equip_purchase = true;
                    MarkasBought();
                    if (UnlockSlotVideoTrans != null)
                    {
                        // The panel is moved only after MarkasBought returns, so the reward and
                        // save are done before the panel changes position.
                        UnlockSlotVideoTrans.localPosition = new Vector3(1700, 0, -30);
                    }


                });
            }
        }
        else if (gameObject.name.Equals("Button_close"))
        {
            // Closing moves the panel to the same position as a finished video but grants nothing
            // and saves nothing.
            if (UnlockSlotVideoTrans != null)
            {
                UnlockSlotVideoTrans.localPosition = new Vector3(1700, 0, -30);
            }
        }
    }


    public virtual void  MarkasBought()
    {

        // The id is read once and compared by value with each literal in turn. A null id matches
        // none of them.
        string selected_check = Stuff.selected_item;

        // Because this is an else-if chain on exact string equality, at most one branch runs per
        // call. An id not in the list changes no item but still reaches the flag step and the
        // save.
        if ((selected_check == "76845628"))
        {
            // Gun ids go through ProcessGun with the gun index. The indices used run from 1 to 22
            // and then from 27 to 33; 23 to 26 never appear in this chain.
            ProcessGun(1);
        }
        else if ((selected_check == "3454370"))
        {
            ProcessGun(2);
        }
        else if ((selected_check == "435891"))
        {
            ProcessGun(3);
        }
        else if ((selected_check == "15143"))
        {
            ProcessGun(4);
        }
        else if ((selected_check == "89442"))
        {
            ProcessGun(5);
        }
        else if ((selected_check == "89437563"))
        {
            ProcessGun(6);
        }
        else if ((selected_check == "13863734"))
        {
            ProcessGun(7);
        }
        else if ((selected_check == "9784338"))
        {
            ProcessGun(8);
        }
        else if ((selected_check == "784376236"))
        {
            ProcessGun(9);
        }
        else if ((selected_check == "2305986"))
        {
            ProcessGun(10);
        }
        else if ((selected_check == "973263"))
        {
            ProcessGun(11);
        }
        else if ((selected_check == "883156"))
        {
            ProcessGun(12);
        }
        else if ((selected_check == "684367754"))
        {
            ProcessGun(13);
        }
        else if ((selected_check == "54672"))
        {
            ProcessGun(14);
        }
        else if ((selected_check == "53135436"))
        {
            ProcessGun(15);
        }
        else if ((selected_check == "789964"))
        {
            ProcessGun(16);
        }
        else if ((selected_check == "4768906"))
        {
            ProcessGun(17);
        }
        else if ((selected_check == "314297655"))
        {
            ProcessGun(18);
        }
        else if ((selected_check == "272308974"))
        {
            ProcessGun(19);
        }
        else if ((selected_check == "14865743"))
        {
            ProcessGun(20);
        }
        else if ((selected_check == "42348690"))
        {
            ProcessGun(21);
        }
        else if ((selected_check == "62736354"))
        {
            ProcessGun(22);
        }
        else if ((selected_check == "8923710"))
        {
            ProcessGun(27);
        }
        else if ((selected_check == "43569724"))
        {
            ProcessGun(28);
        }
        else if ((selected_check == "5408763"))
        {
            ProcessGun(29);
        }
        else if ((selected_check == "984516"))
        {
            ProcessGun(30);
        }
        else if ((selected_check == "2539475"))
        {
            ProcessGun(31);
        }
        else if ((selected_check == "1876456"))
        {
            ProcessGun(32);
        }
        else if ((selected_check == "78943163"))
        {
            ProcessGun(33);
        }
        else if ((selected_check == "7645875"))
        {
            // Ids for indices 36 to 46 write one fixed pair of strings into items_list and
            // items_check at that index and set animate_star to 0. Buying the same id again writes
            // the same values, so the arrays do not change further.
            Stuff.items_list[36] = "qv3";
            Stuff.items_check[36] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "265768"))
        {
            Stuff.items_list[37] = "qv3";
            Stuff.items_check[37] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "6846437"))
        {
            Stuff.items_list[38] = "qv3";
            Stuff.items_check[38] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "89458"))
        {
            Stuff.items_list[39] = "qv3";
            Stuff.items_check[39] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "24362754"))
        {
            Stuff.items_list[40] = "qv3";
            Stuff.items_check[40] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "43218907"))
        {
            Stuff.items_list[41] = "qv3";
            Stuff.items_check[41] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "1835781"))
        {
            Stuff.items_list[42] = "qv3";
            Stuff.items_check[42] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "5464334"))
        {
            Stuff.items_list[43] = "qv3";
            Stuff.items_check[43] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "16576854"))
        {
            Stuff.items_list[44] = "qv3";
            Stuff.items_check[44] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "3645784"))
        {
            Stuff.items_list[45] = "qv3";
            Stuff.items_check[45] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "51765343"))
        {
            Stuff.items_list[46] = "qv3";
            Stuff.items_check[46] = "4a7";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "8097443"))
        {
            // Indices 49 to 59 follow the same pattern with a second fixed pair of strings.
            Stuff.items_list[49] = "b8l";
            Stuff.items_check[49] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "135475"))
        {
            Stuff.items_list[50] = "b8l";
            Stuff.items_check[50] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "3165423"))
        {
            Stuff.items_list[51] = "b8l";
            Stuff.items_check[51] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "42657"))
        {
            Stuff.items_list[52] = "b8l";
            Stuff.items_check[52] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "5437365"))
        {
            Stuff.items_list[53] = "b8l";
            Stuff.items_check[53] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "452643"))
        {
            Stuff.items_list[54] = "b8l";
            Stuff.items_check[54] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "5472241"))
        {
            Stuff.items_list[55] = "b8l";
            Stuff.items_check[55] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "367424"))
        {
            Stuff.items_list[56] = "b8l";
            Stuff.items_check[56] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "528275"))
        {
            Stuff.items_list[57] = "b8l";
            Stuff.items_check[57] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "13890257"))
        {
            Stuff.items_list[58] = "b8l";
            Stuff.items_check[58] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "891574"))
        {
            Stuff.items_list[59] = "b8l";
            Stuff.items_check[59] = "9i8";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "32758934"))
        {
            // Indices 62 to 72 follow the same pattern with a third fixed pair of strings.
            Stuff.items_list[62] = "xqh";
            Stuff.items_check[62] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "29073421"))
        {
            Stuff.items_list[63] = "xqh";
            Stuff.items_check[63] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "9834243"))
        {
            Stuff.items_list[64] = "xqh";
            Stuff.items_check[64] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "28097417"))
        {
            Stuff.items_list[65] = "xqh";
            Stuff.items_check[65] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "87534093"))
        {
            Stuff.items_list[66] = "xqh";
            Stuff.items_check[66] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "83490231"))
        {
            Stuff.items_list[67] = "xqh";
            Stuff.items_check[67] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "64538976"))
        {
            Stuff.items_list[68] = "xqh";
            Stuff.items_check[68] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "78436482"))
        {
            Stuff.items_list[69] = "xqh";
            Stuff.items_check[69] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "18923637"))
        {
            Stuff.items_list[70] = "xqh";
            Stuff.items_check[70] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "83497641"))
        {
            Stuff.items_list[71] = "xqh";
            Stuff.items_check[71] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "53476246"))
        {
            Stuff.items_list[72] = "xqh";
            Stuff.items_check[72] = "q8m";

            Stuff.animate_star = 0;
        }
        else if ((selected_check == "23086752"))
        {
            // Counter ids add one to equip[n] and store equip[n] × (n + 20) in equip[n + 20]. For
            // example, equip[3] going from 1 to 2 makes equip[23] equal 46. The values of n used
            // are 3 to 10 and 15 to 20, and is_EquPow is set so the inventory flag is skipped at
            // the end.
            Stuff.equip[3] = Stuff.equip[3] + 1;
            Stuff.equip[23] = Stuff.equip[3] * 23;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "89435731"))
        {
            Stuff.equip[4] = Stuff.equip[4] + 1;
            Stuff.equip[24] = Stuff.equip[4] * 24;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "47289143"))
        {
            Stuff.equip[5] = Stuff.equip[5] + 1;
            Stuff.equip[25] = Stuff.equip[5] * 25;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "65342732"))
        {
            Stuff.equip[6] = Stuff.equip[6] + 1;
            Stuff.equip[26] = Stuff.equip[6] * 26;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "19086533"))
        {
            Stuff.equip[7] = Stuff.equip[7] + 1;
            Stuff.equip[27] = Stuff.equip[7] * 27;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "52349786"))
        {
            Stuff.equip[8] = Stuff.equip[8] + 1;
            Stuff.equip[28] = Stuff.equip[8] * 28;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "98721563"))
        {
            Stuff.equip[9] = Stuff.equip[9] + 1;
            Stuff.equip[29] = Stuff.equip[9] * 29;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "46237865"))
        {
            Stuff.equip[10] = Stuff.equip[10] + 1;
            Stuff.equip[30] = Stuff.equip[10] * 30;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "25437336"))
        {
            Stuff.equip[15] = Stuff.equip[15] + 1;
            Stuff.equip[35] = Stuff.equip[15] * 35;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "45387452"))
        {
            Stuff.equip[16] = Stuff.equip[16] + 1;
            Stuff.equip[36] = Stuff.equip[16] * 36;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "82439670"))
        {
            Stuff.equip[17] = Stuff.equip[17] + 1;
            Stuff.equip[37] = Stuff.equip[17] * 37;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "38967332"))
        {
            Stuff.equip[18] = Stuff.equip[18] + 1;
            Stuff.equip[38] = Stuff.equip[18] * 38;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "32564714"))
        {
            Stuff.equip[19] = Stuff.equip[19] + 1;
            Stuff.equip[39] = Stuff.equip[19] * 39;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "89461532"))
        {
            Stuff.equip[20] = Stuff.equip[20] + 1;
            Stuff.equip[40] = Stuff.equip[20] * 40;

            Stuff.animate_star = 0;
            is_EquPow = true;
        }
        else if ((selected_check == "67138496"))
        {
            // This id sets equip[21] to 3 rather than adding one, so buying it again changes
            // nothing. equip[41] becomes 1 × 3 × 2 × 8 = 48, and index 74 of both item arrays gets
            // its own pair of strings.
            Stuff.equip[21] = 3;
            Stuff.equip[41] = 1 * Stuff.equip[21] * 2 * 8;

            Stuff.items_list[74] = "51e53257";
            Stuff.items_check[74] = "521f9351";

            Stuff.animate_star = 0;

            is_EquPow = true;
        }
        else if ((selected_check == "Select Equip 3 LOCK"))  //EQUIPMENT SLOT 3
        {
            // Slot unlocks write a fixed string into locked_slots at index 2, 3, 5, 6, 7 or 8 and
            // set is_EquPow. These branches leave the item arrays and animate_star untouched.
            Stuff.locked_slots[2] = "uiy564fg";
            is_EquPow = true;
        }
        else if ((selected_check == "Select Equip 4 LOCK"))  //EQUIPMENT SLOT 4
        {
            Stuff.locked_slots[3] = "mb325cww";
            is_EquPow = true;
        }
        else if ((selected_check == "Tech 3 LOCK"))  //TECH SLOT 3
        {
            Stuff.locked_slots[5] = "asfd693v";
            is_EquPow = true;
        }
        else if ((selected_check == "Tech 4 LOCK"))  //TECH SLOT 4
        {
            Stuff.locked_slots[6] = "jvfdk9d3";
            is_EquPow = true;
        }
        else if ((selected_check == "Tech 5 LOCK"))  //TECH SLOT 5
        {
            Stuff.locked_slots[7] = "87df4hgd";
            is_EquPow = true;
        }
        else if ((selected_check == "Select Weapon 2 LOCK"))  //WEAPON SLOT 2
        {
            Stuff.locked_slots[8] = "dsa4532g";
            is_EquPow = true;
        }
        else if ((selected_check == "location_05_blocker"))
        {
            // Both blocker ids store 101 - 46 = 55 into equip[58] or equip[59]. They do not set
            // is_EquPow, so the inventory flag is raised after them.
            Stuff.equip[58] = (101 - 46);
        }
        else if ((selected_check == "location_06_blocker"))
        {
            Stuff.equip[59] = (101 - 46);
        }

        // is_EquPow records only whether a counter or slot branch ran in this call. When it is
        // false, the inventory selection flag is raised. When it is true, it is cleared here so
        // the next call starts from false. Gun, item-string, blocker and unmatched ids all take
        // the first path.
        if(!is_EquPow)
            Stuff.inventory_item_selected = true;
        else
            is_EquPow = false;

        // The save runs once at the end of every call, whichever branch matched and even when none
        // did, so one save follows all the writes above.
        MasterSave.Save();
    }


    /// <summary>
    /// Holds the last number drawn by ProcessGun. It is overwritten on each call and used only to
    /// build the items_check string.
    /// </summary>
    public int random_3digits;


    public virtual void  ProcessGun(int gun_ID)
    {


        // Random.Range with int arguments excludes the upper bound, so the value is 111 to 998 and
        // always has three digits.
        random_3digits = UnityEngine.Random.Range(111, 999);

        // A gun's items_list entry steps from s0 through s1, s2, s3 and s4 to a final value, one
        // step per call. animate_star gets the new step number, 1 to 5.
        if ((Stuff.items_list[gun_ID] == "s0"))
        {
            Stuff.items_list[gun_ID] = "s1";
            Stuff.animate_star = 1;
        }
        else if ((Stuff.items_list[gun_ID] == "s1"))
        {
            Stuff.items_list[gun_ID] = "s2";
            Stuff.animate_star = 2;
        }
        else if ((Stuff.items_list[gun_ID] == "s2"))
        {
            Stuff.items_list[gun_ID] = "s3";
            Stuff.animate_star = 3;
        }
        else if ((Stuff.items_list[gun_ID] == "s3"))
        {
            Stuff.items_list[gun_ID] = "s4";
            Stuff.animate_star = 4;
        }
        else if ((Stuff.items_list[gun_ID] == "s4"))
        {
            Stuff.items_list[gun_ID] = "5mi";
            Stuff.animate_star = 5;
        }
        else
        {
            // Any other entry restarts the gun at s0 with animate_star 0. This includes the final
            // value reached after s4 as well as any unset or unknown value.
            Stuff.items_list[gun_ID] = "s0";
            Stuff.animate_star = 0; //in case researched again equal step0 star animation

            // Only indices below 27 refill weapon_ammo from itemDB.clipsize, so gun ids 27 to 33
            // passed by MarkasBought skip the refill.
            if (gun_ID < 27)
            {
                Stuff.weapon_ammo[gun_ID] = itemDB.clipsize[gun_ID];
            }
        }

        // items_check is rebuilt as text by joining the random number and 87 times the gun index.
        // For example, a draw of 512 with gun 4 gives "512" followed by "348", that is "512348".
        Stuff.items_check[gun_ID] = "" + random_3digits + "" + 87 * gun_ID;
    }
}
