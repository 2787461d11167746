/*
 * Holds seven public HitBox references, A through G, and runs no logic of its own.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class melee_hitboxes : MonoBehaviour {
	public HitBox mel_A_HitBox;
	
	public HitBox mel_B_HitBox;
	
	public HitBox mel_C_HitBox;
	
	public HitBox mel_D_HitBox;
	
	public HitBox mel_E_HitBox;
	
	public HitBox mel_F_HitBox;
	
	public HitBox mel_G_HitBox;
	
	public virtual void Main()
	{
	}
}
