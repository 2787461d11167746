// Stand-in for the NGUI plug-in: UILabel, a text widget drawn with a UIFont.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	public UIFont font;
}
