// Stand-in for the NGUI plug-in: UISlider, a bar filled to sliderValue (0 to 1).
using UnityEngine;

public class UISlider : MonoBehaviour
{
	public float sliderValue;
}
