using UnityEngine;
using System.Collections;

[System.Serializable]
public class level_INIT : MonoBehaviour {

	public Transform[] start_positions;

	/// <summary>
	/// Moves the object named Player to one of the start positions, chosen at random.
	/// </summary>
	public virtual void RandomPlayerStartPosition() {
		GameObject player = GameObject.Find("Player");
		Transform start = start_positions[UnityEngine.Random.Range(0, start_positions.Length)];
		player.transform.position = start.position;
	}
}
