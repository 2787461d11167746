/*
 * Turns a zombie part toward the player camera every frame and fires fireball prefabs along its
 * facing while the root Animator plays one of three attack states. Shots are spaced by a time_wait
 * cooldown and stop once Zombie_Brain reports the player dead.
 */
using UnityEngine;

[System.Serializable]
public class zombie_fire_shoot : MonoBehaviour
{
    public Transform player;
    public Transform this_pointer;
    public Zombie_Brain zombie_brain;
    public Animator meca_animator;
    /// <summary>
    /// As public fields these hashes are serialized, so values saved on a prefab or in a scene
    /// replace the initializers.
    /// </summary>
    public int attackState_0 = Animator.StringToHash("Base Layer.Attack_A_0");
    public int attackState_1 = Animator.StringToHash("Base Layer.Attack_A_1");
    public int attackState_2 = Animator.StringToHash("Base Layer.mutant_swipe_running");
    public GameObject fireball;
    public float time_wait = 0.1f;
    public float time_wait_count;
    public float bullet_speed = 300.0f;
    public Transform shootfrom;
    public Transform rotatefrom;

    // Use this for initialization
    public virtual void  Start()
    {

        player = GameObject.Find("Player/Weapon Camera").transform;
        this_pointer = transform;
        zombie_brain = (Zombie_Brain)transform.root.GetComponent(typeof(Zombie_Brain));
        meca_animator = (Animator)transform.root.GetComponent(typeof(Animator));

    }

    // Update is called once per frame
    public virtual void  Update()
    {




        this_pointer.LookAt(player);

        if (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_0 || meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_1 || meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_2)
        {


            if (time_wait_count <= 0.0f && !zombie_brain.player_is_dead)
            {
                GameObject bullet = (GameObject)Instantiate(fireball, transform.position, transform.rotation);
                // These calls change the global layer collision matrix for every object on layers
                // 12 and 14, not only this bullet.
                Physics.IgnoreLayerCollision(12, 14, true);
                Physics.IgnoreLayerCollision(12, 12, true);
                bullet.rigidbody.AddForce(transform.forward * bullet_speed);
                time_wait_count = time_wait;
                // Returning skips the decrement below, so the full time_wait starts counting from
                // the next frame.
                return;
            }


        }

        time_wait_count = Mathf.Max(0.0f, time_wait_count - Time.deltaTime);
    }
}
