/*
 * Turns on the Light on this object only at night. Stuff.is_nighttime is read once at Start, so
 * later changes are not picked up.
 */
using System;
using UnityEngine;

[Serializable]
public class flashlight_switch : MonoBehaviour
{
	public Light flashlight;

	public virtual void Awake()
	{
		flashlight = (Light)GetComponent(typeof(Light));
	}

	public virtual void Start()
	{
		if (!Stuff.is_nighttime)
		{
			flashlight.enabled = false;
		}
		else
		{
			flashlight.enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
