// Stand-in for the NGUI plug-in: TweenScale, the scale range (from, to) a widget pulses between.
using UnityEngine;

public class TweenScale : MonoBehaviour
{
	public Vector3 from;
	public Vector3 to;
}
