using UnityEngine;
/// <summary>
/// The button's GameObject name selects the action. Button_video plays a rewarded video,
/// Button_close starts the mission directly, and any other button slides the video panel into view
/// at x 0.
/// </summary>
public class load_mission_loader : MonoBehaviour {
public bool weapon_0_empty = false ;
public bool weapon_1_empty = false ;
public Transform missionVideoTrans ;
public virtual void OnClick (){
if( gameObject.name.Equals("Button_video") )
{
    // The aid kit, the grenade and StartGame run only inside the completion callback passed to
    // ShowVideo.
    MyAdAndPayTool.ShowVideo( MyAdAndPayTool.AdShowType.VideoAd04, ()=>{
        MyTool.AddAidKit(1);
        MyTool.AddGrenade(1);

        StartGame();
    }, null);
}
else if( gameObject.name.Equals("Button_close") )
{
    StartGame();
}
else
{
    if( missionVideoTrans != null )
    {
        missionVideoTrans.localPosition = new Vector3(0, 0, -30);
    }
}
return;
}
/// <summary>
/// Moves the video panel off-screen to x 1700 before checking weapons.
/// </summary>
private  void StartGame (){
if (missionVideoTrans != null) {
	missionVideoTrans.localPosition = new Vector3(1700, 0, -30);
}

if (Stuff.weapons_equipped[0] == "000" || Stuff.weapons_equipped[0] == null) {weapon_0_empty = true;} else {weapon_0_empty = false;}
if (Stuff.weapons_equipped[1] == "000" || Stuff.weapons_equipped[1] == null) {weapon_1_empty = true;} else {weapon_1_empty = false;}

// The pre-loader scene loads only when at least one slot holds something other than "000" or null.
// When both are empty, the player stays on this screen.
if (!weapon_0_empty || !weapon_1_empty) {


	Application.LoadLevel ("mission_pre_loader");
}
}
public virtual void Main (){
}
}
