// Stand-in for the NGUI plug-in: UISprite, a widget showing one sprite of an atlas by name.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName = "";
}
