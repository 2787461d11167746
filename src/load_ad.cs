/*
 * Decides on each scene start whether to play an interstitial video ad, using counters and flags
 * kept in Stuff.
 */
using UnityEngine;
using System.Collections;
public class load_ad : MonoBehaviour {
public GameObject panel_google ;
public GameObject blocker ;
public GameObject panel_house_ad ;
public virtual IEnumerator Start (){
// Setting slot 18 to 900 stops this block from running again, and moves panel_google into view.
if (Stuff.mg_player_array[12] > 19 && Stuff.mg_player_array[18] != 900 && Stuff.show_ad_counter != 1) {
	Stuff.mg_player_array[18] = 900;
	panel_google.transform.localPosition = new Vector3 (150,0,-20);
}


// mg_player_array[0] selects the counter rule. At 7000 or above the counter becomes 1, so that
// visit is eligible. Below 7000, a counter above 1 is reset to 0. That makes every other visit
// eligible.
if (Stuff.mg_player_array[0] <= 1000) {
if (Stuff.just_booted_up) {Stuff.show_ad_counter=2; Stuff.just_booted_up=false;} else
if (Stuff.show_ad_counter>1) {Stuff.show_ad_counter = 0;} 
} else
if (Stuff.mg_player_array[0] > 1000 && Stuff.mg_player_array[0]<7000) {

	if (Stuff.show_ad_counter>1) {Stuff.show_ad_counter = 0;} 
}
else
if (Stuff.mg_player_array[0] >= 7000 ) {
	if (Stuff.just_booted_up) {Stuff.show_ad_counter=0; Stuff.just_booted_up=false;} else {
	Stuff.show_ad_counter = 1;
	}
} 
else
if (Stuff.show_ad_counter>2) {Stuff.show_ad_counter = 0;} 
	

// The ad is skipped when the counter is not 1, when the bin value matches, or during a level-up.
// The 0.3 second wait runs before the counter is incremented.
if (Stuff.show_ad_counter != 1 || Stuff.mg_bin_array[1] == 73896123 || Stuff.is_LevelUp) {
	Stuff.ad_shown = false;
	// *********Do not change the 0.3f
	
	yield return new WaitForSeconds(0.3f);
	Stuff.show_ad_counter++;
	yield break;
} 


Stuff.ad_shown = true;
// Even after these checks, chartboost_ad_toggle flips on each pass, so the video is shown only on
// every other eligible pass.
Stuff.show_ad_counter++;

/// tutorial house ad plays off counter
if (Stuff.show_1stboot_house_ad && Stuff.there_is_new_game) {Stuff.show_1stboot_house_ad=false;} else
if (Stuff.chartboost_ad_toggle) {Stuff.chartboost_ad_toggle = false;} else
{Stuff.chartboost_ad_toggle = true; ShowUnityAd();}
}
/// <summary>
/// Nothing plays unless the interstitial is flagged ready.
/// </summary>
public virtual void ShowUnityAd (){
if( Stuff.is_videoAd_intsl_ready == true )
{
    UnityAds_Control.ShowVideo_Intsl();
}
return;
}
public virtual void Main (){
}
}
