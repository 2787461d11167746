// Stand-in for the input kit: InputItem, an on-screen control that feeds the input named by id.
using UnityEngine;

public class InputItem : MonoBehaviour
{
	/// <summary>The input this control answers to, e.g. "Fire1"; "" answers to none.</summary>
	public string id = "";
}
