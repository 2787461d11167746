// Stand-in for the NGUI plug-in: UIButtonPlayAnimation, which plays the clip clipName on the target Animation.
using UnityEngine;

public class UIButtonPlayAnimation : MonoBehaviour
{
	public Animation target;
	public string clipName;

	public void OnClick02()
	{
		target.Play(clipName);
	}
}
