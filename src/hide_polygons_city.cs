/*
 * Shows or hides this object's renderer by its distance to the Player every 0.5 seconds, after a
 * random first delay of up to 0.6 seconds. The cutoff is disappear_distance, or 80 units when that
 * is 0. In SNIPER missions the check is skipped and the renderer keeps its last state.
 */
using System;
using UnityEngine;

[Serializable]
public class hide_polygons_city : MonoBehaviour
{
	public float random_start_time;

	public Transform player;

	public float dist_to_player;

	public float disappear_distance;

	private GameObject thisGameObject;

	private Transform thisTransform;

	public virtual void Awake()
	{
		thisGameObject = gameObject;
		thisTransform = transform;
		player = GameObject.Find("Player").transform;
	}

	public virtual void Start()
	{
		random_start_time = UnityEngine.Random.Range(0f, 0.6f);
		InvokeRepeating("HidePolygons", random_start_time, 0.5f);
	}

	public virtual void HidePolygons()
	{
		if (Stuff.mission_type != "SNIPER")
		{
			dist_to_player = Vector3.Distance(thisTransform.position, player.position);
			// Example: with disappear_distance 120, a distance of 100 stays visible; with 0, the
			// same 100 exceeds 80 and is hidden.
			if (disappear_distance != 0f)
			{
				if (!(dist_to_player <= disappear_distance))
				{
					thisGameObject.renderer.enabled = false;
				}
				else
				{
					thisGameObject.renderer.enabled = true;
				}
			}
			else if (!(dist_to_player <= 80f))
			{
				thisGameObject.renderer.enabled = false;
			}
			else
			{
				thisGameObject.renderer.enabled = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
