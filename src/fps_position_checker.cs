/*
 * Update and Main are both empty, so this component does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class fps_position_checker : MonoBehaviour
{
	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
