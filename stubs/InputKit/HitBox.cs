// Stand-in for the input kit: HitBox, a melee hit area component.
using UnityEngine;

public class HitBox : MonoBehaviour
{
}
