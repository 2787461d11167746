/*
 * Hides this object's renderer when it is more than 25 units from the Player and shows it
 * otherwise, checking every 0.5 seconds. The random first delay of up to 0.6 seconds spreads many
 * such checks over different frames.
 */
using System;
using UnityEngine;

[Serializable]
public class hide_polygons_25 : MonoBehaviour
{
	public float random_start_time;

	public Transform player;

	public float dist_to_player;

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
		dist_to_player = Vector3.Distance(thisTransform.position, player.position);
		// An object at a distance of exactly 25 still renders.
		if (!(dist_to_player <= 25f))
		{
			thisGameObject.renderer.enabled = false;
		}
		else
		{
			thisGameObject.renderer.enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
