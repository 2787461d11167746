/*
 * Deactivates its own object and all its children as soon as it starts.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class mission_button_turn_off : MonoBehaviour {
	public virtual void Start()
	{
		base.gameObject.SetActiveRecursively(false);
	}

	public virtual void Main()
	{
	}
}
