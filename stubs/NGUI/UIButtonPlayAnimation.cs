// Stand-in for the NGUI plug-in: UIButtonPlayAnimation, which plays the clip clipName on the target Animation.
using UnityEngine;

public class UIButtonPlayAnimation : MonoBehaviour
{
	public Animation target;
	public string clipName;

	/// <summary>Plays clipName on target (its default clip when clipName is empty); does nothing without a target.</summary>
	public void OnClick02()
	{
		if (target == null)
		{
			return;
		}
		if (string.IsNullOrEmpty(clipName))
		{
			target.Play();
		}
		else
		{
			target.Play(clipName);
		}
	}
}
