// Stand-in for the NGUI plug-in: UIPanel, whose clip range (centre x, y, width, height) clips its widgets.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public Vector4 clipRange;
}
