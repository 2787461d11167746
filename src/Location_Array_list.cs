/*
 * Marks missions_shown distinct map locations in location_ID, using 1 for shown and 0 for hidden.
 * After a short delay it reads the mission generator's difficulties. When the first player value
 * is in range and no easy mission is marked, it marks the first unmarked easy location and unmarks
 * the first marked hard one. The generator reference is found in Awake, so it is set before Start
 * and the coroutine use it.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class Location_Array_list : MonoBehaviour {

    public int count;
    public bool easy_mission_found;
    public bool easy_mission_on;
    public bool hard_mission_found;
    public bool hard_mission_on;
    private int i;
    public int[] location_ID;
    public int location_select;
    public GameObject[] locations;
    public _Mission_Generator_ZO MG;
    public int missions_shown;

    public Location_Array_list()
    {
       location_ID = new int[10];
       locations = new GameObject[10];
    }

	public virtual void Awake () {
        // The lookup is by object name, so the scene needs an object called "MISSION_GENERATOR"
        // with this component on it.
        MG = (_Mission_Generator_ZO) UnityEngine.GameObject.Find("MISSION_GENERATOR").GetComponent(typeof(_Mission_Generator_ZO));
	}

	public virtual void Start () {
        i = 0;
        while (i < missions_shown)
        {
            do
            {
                // The integer Range leaves out its upper bound, so only indices 0 to 6 are drawn,
                // and slots 7 to 9 are never marked here. An index that is already marked is drawn
                // again.
                location_select = UnityEngine.Random.Range(0, 7);
            }
            while (location_ID[location_select] == 1);
            location_ID[location_select] = 1;
            i++;
        }
        StartCoroutine(DisplayMissions());
        Stuff.restart_currentmission = true;
	}

    public virtual IEnumerator DisplayMissions()
    {
        int mission_check = 0;
        // Difficulties are read 0.2 seconds after Start, not in the same frame.
        yield return new WaitForSeconds(0.2f);
        mission_check = 0;
        while (mission_check < Extensions.get_length(location_ID))
        {
            if (location_ID[mission_check] == 1)
            {
                if (MG.mission_difficulty[mission_check] == 0)
                {
                    easy_mission_on = true;
                }
                if (MG.mission_difficulty[mission_check] == 2)
                {
                    hard_mission_on = true;
                }
            }
            mission_check++;
        }
        int find_easy = 0;
        // Example: a value of 2000 allows the swap, while 49500 or 900 does not.
        if (Stuff.mg_player_array[0] >= 1100 && Stuff.mg_player_array[0] < 49500 && !easy_mission_on)
        {
            find_easy = 0;
            while (find_easy < Extensions.get_length(location_ID))
            {
                // easy_mission_found limits this to one added easy location per scan. Difficulty 0
                // can never equal 2, so the index just marked is never unmarked by the hard check
                // below.
                if (location_ID[find_easy] == 0 && !easy_mission_found && MG.mission_difficulty[find_easy] == 0)
                {
                    location_ID[find_easy] = 1;
                    easy_mission_found = true;
                    easy_mission_on = true;
                }
                // In the same pass, the first marked hard location met in index order is unmarked,
                // once only through hard_mission_found.
                if (location_ID[find_easy] == 1 && !hard_mission_found && MG.mission_difficulty[find_easy] == 2)
                {
                    location_ID[find_easy] = 0;
                    hard_mission_found = true;
                }
                find_easy++;
            }
        }
    }
}
