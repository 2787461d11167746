// Stand-in for the ad and payment service wrapper: ad services are not rebuilt, so a video plays nothing and counts as watched.
using System;
using UnityEngine;

public static class MyAdAndPayTool
{
	public enum AdShowType
	{
		VideoAd03,
		VideoAd04,
		VideoAd08
	}

	/// <summary>Shows no video and reports it watched to the end: onFinished is called at once; onFailed never is.</summary>
	public static void ShowVideo(AdShowType type, Action onFinished, Action onFailed = null)
	{
		Debug.Log("Video ad " + type + ": no ad service, reported as watched");
		onFinished();
	}
}
