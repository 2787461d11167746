// Stand-in for the NGUI plug-in: UIFont, a bitmap font asset that labels draw with.
using UnityEngine;

public class UIFont : MonoBehaviour
{
}
