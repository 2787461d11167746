/*
 * A decoy that distracts each Enemy entering its trigger while it is active. After lifetime
 * seconds it spawns explosion_prefab at its position and destroys its base. Every enemy is treated
 * as a Zombie_Brain; there is no dog check.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class hologram_red : MonoBehaviour
{
	public float current_time;

	public GameObject explosion_prefab;

	public bool holo_ON;

	public GameObject hologram_base;

	public int lifetime;

	public Transform this_position;

	public hologram_red()
	{
		lifetime = 15;
	}

	public virtual void Awake()
	{
		current_time = 0f;
		this_position = transform;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.6f);
		animation.Play("holoman_scaleup");
		holo_ON = true;
		yield return new WaitForSeconds(lifetime);
		animation.Play("holoman_scaledown");
		holo_ON = false;
		// No wait follows the scale-down call, so the explosion and the destruction happen in the
		// same frame.
		UnityEngine.Object.Instantiate(explosion_prefab, transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(hologram_base);
	}

	public virtual void Update()
	{
		current_time += Time.deltaTime;
		if (hologram_base.transform.rotation.x != 0f)
		{
			Quaternion rotation = hologram_base.transform.rotation;
			rotation.x = 0f;
			hologram_base.transform.rotation = rotation;
		}
		if (hologram_base.transform.rotation.z != 0f)
		{
			Quaternion rotation = hologram_base.transform.rotation;
			rotation.z = 0f;
			hologram_base.transform.rotation = rotation;
		}
	}

	public virtual void OnTriggerEnter(Collider collisionInfo)
	{
		if (collisionInfo.transform.tag == "Enemy" && holo_ON)
		{
			Zombie_Brain zombie_Brain = (Zombie_Brain)collisionInfo.transform.root.GetComponent(typeof(Zombie_Brain));
			zombie_Brain.is_distracted = true;
			// Example: an enemy entering at current_time 12 with lifetime 15 is distracted for 3
			// to 5 seconds, which ends around the explosion.
			zombie_Brain.distracted_time = lifetime - current_time + UnityEngine.Random.Range(0f, 2f);
			zombie_Brain.distracted_target = this_position;
		}
	}

	public virtual void Main()
	{
	}
}
