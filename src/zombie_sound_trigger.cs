/*
 * Asks any Enemy-tagged object entering this trigger to play its zombie sound.
 */
using UnityEngine;

[System.Serializable]
public class zombie_sound_trigger : MonoBehaviour
{

    public string hit_material;

    // Use this for initialization
    public virtual void  Start()
    {
    }

    public virtual void  OnTriggerEnter(Collider collisionInfo)
    {

        hit_material = collisionInfo.transform.tag;

        if (hit_material == "Enemy")
        {
            // DontRequireReceiver means targets without a PlayZombieSound method cause no error.
            collisionInfo.transform.SendMessage(("PlayZombieSound"), (SendMessageOptions.DontRequireReceiver));
        }
    }
}
