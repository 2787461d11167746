/*
 * While the player stays inside this trigger, level_INIT moves them to a random start position on
 * every physics step.
 */
using System;
using UnityEngine;

[Serializable]
public class fallcatcher : MonoBehaviour
{
	public level_INIT levelInit;

	public virtual void Awake()
	{
		levelInit = (level_INIT)GameObject.Find("INIT").GetComponent(typeof(level_INIT));
	}

	public virtual void OnTriggerStay(Collider collisionInfo)
	{
		if (collisionInfo.transform.tag == "Player")
		{
			levelInit.RandomPlayerStartPosition();
		}
	}

	public virtual void ResetCatcher()
	{
		collider.enabled = true;
	}

	public virtual void Main()
	{
	}
}
