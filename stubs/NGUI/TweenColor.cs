// Stand-in for the NGUI plug-in: TweenColor, the colour range (from, to) a widget pulses between.
using UnityEngine;

public class TweenColor : MonoBehaviour
{
	public Color from;
	public Color to;
}
