/*
 * Sets the orthographic size of the camera found at "NGUI_root/Camera" from the screen aspect
 * ratio: below 1.4 gives 1.15, otherwise 1. For example, 1024 by 768 gives about 1.33 and so the
 * larger size.
 */
using System;
using UnityEngine;

[Serializable]
public class ipad_detector_ingame : MonoBehaviour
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
		gui_cam = GameObject.Find("NGUI_root/Camera").camera;
	}

	public virtual void Start()
	{
		if (!(aspect_ratio >= 1.4f))
		{
			gui_cam.orthographicSize = 1.15f;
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
