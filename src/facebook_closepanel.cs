/*
 * Closing moves the panel to a fixed local position far away rather than disabling it.
 */
using System;
using UnityEngine;

[Serializable]
public class facebook_closepanel : MonoBehaviour
{
	public Transform facebook_panel;

	public virtual void OnClick()
	{
		facebook_panel.localPosition = new Vector3(3300f, -1700f, -20f);
	}

	public virtual void Main()
	{
	}
}
