/*
 * Turns a pointer transform toward the player, or toward the red car in SNIPER missions, and
 * passes its local yaw to Zombie_Brain. This happens for puker zombies only.
 */
using UnityEngine;

[System.Serializable]
public class zombie_lookat : MonoBehaviour
{

    public Transform player;

    public Transform redcar;

    public Zombie_Brain zombie_brain;
    public Transform this_pointer;

    // Use this for initialization
    public virtual void  Start()
    {

        // Only one target is looked up, so the other field stays unset.
        if (Stuff.mission_type != "SNIPER")
        {
            player = GameObject.Find("Player").transform;
        }
        else
        {
            redcar = GameObject.Find("red_car(Clone)").transform;
        }
        zombie_brain = (Zombie_Brain)transform.root.GetComponent(typeof(Zombie_Brain));
        this_pointer = transform;
    }

    // Update is called once per frame
    public virtual void  Update()
    {



        if (zombie_brain.is_puker)
        {


            if (Stuff.mission_type != "SNIPER")
            {
                this_pointer.LookAt(player);
            }
            else
            {
                this_pointer.LookAt(redcar);
            }


            // localEulerAngles.y is reported in degrees from 0 to 360.
            zombie_brain.pointer_rotation_y = this_pointer.localEulerAngles.y;
        }
    }
}
