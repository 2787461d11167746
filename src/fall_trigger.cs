/*
 * In SNIPER missions, a player entering this trigger has health set to -10. An ApplyDamagetoPlayer
 * message is then sent upward with 0 and false.
 */
using System;
using UnityEngine;

[Serializable]
public class fall_trigger : MonoBehaviour
{
	public PlayerHealth player_health;

	public object[] sendArray;

	public fall_trigger()
	{
		// Reused on each trigger; it holds the two arguments passed with ApplyDamagetoPlayer.
		sendArray = new object[2];
	}

	public virtual void Start()
	{
		player_health = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
	}

	public virtual void OnTriggerEnter(Collider collisionInfo)
	{
		if (collisionInfo.transform.tag == "Player" && Stuff.mission_type == "SNIPER")
		{
			player_health.health = -10f;
			sendArray[0] = 0;
			sendArray[1] = false;
			collisionInfo.transform.SendMessageUpwards("ApplyDamagetoPlayer", sendArray, SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void Main()
	{
	}
}
