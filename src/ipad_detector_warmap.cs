/*
 * Sets gui_cam's orthographic size to 1.24 when the aspect ratio is below 1.4, otherwise 1. Here
 * the camera must be assigned in the inspector, since Awake never looks it up.
 */
using System;
using UnityEngine;

[Serializable]
public class ipad_detector_warmap : MonoBehaviour
{
	public Camera gui_cam;

	public float screen_width;

	public float screen_height;

	public float aspect_ratio;

	public virtual void Awake()
	{
		screen_width = Screen.width;
		screen_height = Screen.height;
		aspect_ratio = screen_width / screen_height;
	}

	public virtual void Start()
	{
		if (!(aspect_ratio >= 1.4f))
		{
			gui_cam.orthographicSize = 1.24f;
		}
		else
		{
			gui_cam.orthographicSize = 1f;
		}
	}

	public virtual void Main()
	{
	}
}
