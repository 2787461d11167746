// Stand-in for the NGUI plug-in: UITexture, a widget showing a whole texture.
using UnityEngine;

public class UITexture : MonoBehaviour
{
	public Texture2D mainTexture;
}
