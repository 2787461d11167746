/*
 * A decoy that scales up after 0.6 seconds and stays active for lifetime seconds. While active,
 * each Enemy-tagged object entering its trigger gets this object as its distraction target. It
 * then scales down and destroys its base 3 seconds later. Update keeps the base upright while time
 * is counted.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class hologram_blue : MonoBehaviour
{
	public float current_time;

	public bool holo_ON;

	public GameObject hologram_base;

	public int lifetime;

	public Transform this_position;

	public hologram_blue()
	{
		// Seconds the hologram stays active; it is also the basis for each enemy's distraction
		// time.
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
		yield return new WaitForSeconds(3f);
		UnityEngine.Object.Destroy(hologram_base);
	}

	public virtual void Update()
	{
		current_time += Time.deltaTime;
		// Zeroing the quaternion's x and z leaves only y and w, a turn about the vertical axis, so
		// the base stays upright but can still spin.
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
			// Characters 10 to 12 of the root name choose the dog brain, so the root name must be
			// at least 13 characters long for Substring to succeed.
			if (collisionInfo.transform.root.name.Substring(10, 3) == "dog")
			{
				Zombie_Dog_Brain zombie_Dog_Brain = (Zombie_Dog_Brain)collisionInfo.transform.root.GetComponent(typeof(Zombie_Dog_Brain));
				zombie_Dog_Brain.is_distracted = true;
				// The distraction lasts for the remaining lifetime plus up to 2 seconds. For
				// example, entering at current_time 5 with lifetime 15 gives 10 to 12 seconds.
				// current_time counts from Awake, so the 0.6 s wait is included.
				zombie_Dog_Brain.distracted_time = lifetime - current_time + UnityEngine.Random.Range(0f, 2f);
				zombie_Dog_Brain.distracted_target = this_position;
			}
			else
			{
				Zombie_Brain zombie_Brain = (Zombie_Brain)collisionInfo.transform.root.GetComponent(typeof(Zombie_Brain));
				zombie_Brain.is_distracted = true;
				zombie_Brain.distracted_time = lifetime - current_time + UnityEngine.Random.Range(0f, 2f);
				zombie_Brain.distracted_target = this_position;
			}
		}
	}

	public virtual void Main()
	{
	}
}
