// Stand-in for the ex2D plug-in: exSpriteAnimation, which plays named sprite-sheet clips.
using UnityEngine;

public class exSpriteAnimation : MonoBehaviour
{
	/// <summary>The clip last started with Play, or null before any.</summary>
	public string playingClip;

	public void Play(string name)
	{
		playingClip = name;
	}
}
