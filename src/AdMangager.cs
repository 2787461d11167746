using UnityEngine;
using System.Collections;

/// <summary>
/// Runs the timed-gift countdown. The PlayerPrefs keys are the ones ButtonTimeGift declares.
/// </summary>
public class AdMangager : MonoBehaviour {

	public static AdMangager Instance;

	// Seconds to wait before each of the three gifts.
	public int[] timeGiftCountDowns = new int[3];
	// Seconds left before the current gift.
	public int CurTimeGiftResidueTime;

	/// <summary>
	/// On the first run of a new day the gifts start again from the first one, with its countdown;
	/// on the same day the saved countdown carries on.
	/// </summary>
	public virtual void Awake() {
		Instance = this;

		int today = System.DateTime.Now.Year * 10000 + System.DateTime.Now.Month * 100 + System.DateTime.Now.Day;
		if (PlayerPrefs.GetInt(ButtonTimeGift.TimeGiftDay) != today) {
			PlayerPrefs.SetInt(ButtonTimeGift.TimeGiftDay, today);
			PlayerPrefs.SetInt(ButtonTimeGift.TimeGiftIndex, 1);
			PlayerPrefs.SetInt(ButtonTimeGift.CurTimeGiftResidueTime, timeGiftCountDowns[0]);
		}
		CountDown();
	}

	/// <summary>
	/// Counts down once a second from the saved time left to 0, saving what is left each second.
	/// Calling it again restarts from the saved value.
	/// </summary>
	public virtual void CountDown() {
		CancelInvoke("CountDownTick");
		CurTimeGiftResidueTime = PlayerPrefs.GetInt(ButtonTimeGift.CurTimeGiftResidueTime);
		if (CurTimeGiftResidueTime > 0) {
			InvokeRepeating("CountDownTick", 1f, 1f);
		}
	}

	void CountDownTick() {
		CurTimeGiftResidueTime = CurTimeGiftResidueTime - 1;
		if (CurTimeGiftResidueTime <= 0) {
			CurTimeGiftResidueTime = 0;
			CancelInvoke("CountDownTick");
		}
		PlayerPrefs.SetInt(ButtonTimeGift.CurTimeGiftResidueTime, CurTimeGiftResidueTime);
	}
}
