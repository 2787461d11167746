/*
 * Start and Main are both empty, so attaching this changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class getcolor_test : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}
