using UnityEngine;
/// <summary>
/// Sets the bar's x scale to 5, then grows it linearly to 400 by 30 over five seconds.
/// </summary>
public class loadbar_scale : MonoBehaviour {
public virtual void Start (){
int time = 5;
Vector3 scale = transform.localScale;
scale.x = time;
transform.localScale = scale;
iTween.ScaleTo(gameObject, iTween.Hash("scale", new Vector3(400f,30f,1f), "time", time, "easetype", iTween.EaseType.linear));

}
public virtual void Main (){
}
}
