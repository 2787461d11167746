// Stand-in for the Unity Ads service control: ad services are not rebuilt, so an interstitial is only logged and counted.
using UnityEngine;

public static class UnityAds_Control
{
	/// <summary>How many interstitials have been shown in this process.</summary>
	public static int interstitialsShown;

	public static void ShowVideo_Intsl()
	{
		interstitialsShown++;
		Debug.Log("Interstitial ad shown (" + interstitialsShown + ")");
	}
}
