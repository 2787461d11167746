using UnityEngine;
public class loadbar_scale : MonoBehaviour {
public virtual void Start (){
// The width starts at 5, and the bar grows linearly to 400 by 30 over 5 seconds.
int time = 5;
Vector3 temp2 = transform.localScale;
temp2.x = time;
transform.localScale = temp2;
iTween.ScaleTo(gameObject, iTween.Hash("scale", new Vector3(400f,30f,1f), "time", time, "easetype", iTween.EaseType.linear));

}
public virtual void Main (){
}
}
