// Stand-in for the input kit: Drag, a touch area turning finger drags into look input.
using UnityEngine;

public class Drag : MonoBehaviour
{
	public float sensitivity = 1f;
}
