/*
 * Arms itself one second after Start. It then explodes on the first object whose root name begins
 * with "zom": it disarms, spawns explosion_prefab and destroys landmine_object. Update keeps the
 * mine upright by zeroing the rotation's x and z.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class landmine_trigger : MonoBehaviour
{
	public bool armed;

	public GameObject explosion_prefab;

	public GameObject landmine_object;

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(1f);
		armed = true;
	}

	public virtual void Update()
	{
		if (landmine_object.transform.rotation.x != 0f)
		{
			Quaternion rotation = landmine_object.transform.rotation;
			rotation.x = 0f;
			landmine_object.transform.rotation = rotation;
		}
		if (landmine_object.transform.rotation.z != 0f)
		{
			Quaternion rotation = landmine_object.transform.rotation;
			rotation.z = 0f;
			landmine_object.transform.rotation = rotation;
		}
	}

	public virtual void OnTriggerEnter(Collider collisionInfo)
	{
		if (collisionInfo.transform.root.name.Substring(0, 3) == "zom" && armed)
		{
			// Disarming first stops another overlapping collider in the same frame from spawning a
			// second explosion before Destroy takes effect.
			armed = false;
			UnityEngine.Object.Instantiate(explosion_prefab, transform.position, Quaternion.identity);
			UnityEngine.Object.Destroy(landmine_object);
		}
	}

	public virtual void Main()
	{
	}
}
