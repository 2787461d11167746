using UnityEngine;

/// <summary>
/// Enemy projectile that explodes on any trigger contact and removes itself after three seconds
/// anyway.
/// </summary>
[System.Serializable]
public class zombie_projectile : MonoBehaviour
{

    public GameObject explosion;

    public object[] sendArray = new object[2];

    public bool use_gravity;

    // Use this for initialization
    public virtual void  Start()
    {

        Destroy(gameObject, 3);
    }


    public virtual void  OnTriggerEnter(Collider collision)
    {



        if (explosion)
        {
            Instantiate(explosion, transform.position, transform.rotation);
        }



        // Destroyed on the first trigger it enters, whatever the collider is.
        Destroy(gameObject);
    }

    // FixedUpdate is called once per physics step, so the force does not follow the frame rate
    public virtual void  FixedUpdate()
    {

        if (use_gravity)
        {

            // Extra gravity is applied as force times mass, so the acceleration is independent of
            // mass; slow-motion grenades cut it to a fifth.
            if (!Stuff.slowmo_grenade_on)
            {
                rigidbody.AddForce(Physics.gravity * rigidbody.mass);
            }
            else
            {
                rigidbody.AddForce(Physics.gravity * rigidbody.mass * 0.2f);
            }
        }

    }
}
