/*
 * Plays the run_45R clip on this object's sprite animation as soon as the object starts.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class menu_playanim : MonoBehaviour {
	public exSpriteAnimation ex_SpriteAnimation;
	
	public virtual void Start()
	{
		ex_SpriteAnimation = (exSpriteAnimation)base.gameObject.GetComponent(typeof(exSpriteAnimation));
		ex_SpriteAnimation.Play("run_45R");
	}

	public virtual void Main()
	{
	}
}
