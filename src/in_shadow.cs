/*
 * Holds a single public _in_shadow flag, which the class itself never reads or sets.
 */
using System;
using UnityEngine;

[Serializable]
public class in_shadow : MonoBehaviour
{
	public bool _in_shadow;

	public virtual void Main()
	{
	}
}
