using UnityEngine;
using System.Collections;

/// <summary>
/// Shows the reward panels after a watched video. A panel is shown by moving it on screen to
/// x 0; the close buttons in the scene move it away again.
/// </summary>
public class Video_control : MonoBehaviour {

	public static Video_control Instance;

	public Transform panel_getGoldOrMoney;
	public UILabel label_amount;
	public GameObject icon_gold;
	public GameObject icon_money;
	public Transform panel_getAidKitAndGrenade;

	public virtual void Awake() {
		Instance = this;
	}

	/// <summary>
	/// Shows the amount with the gold icon when isGold, else with the money icon.
	/// </summary>
	public virtual void ShowGetGoldOrMoney(bool isGold, int amount) {
		label_amount.text = "" + amount;
		icon_gold.SetActive(isGold);
		icon_money.SetActive(!isGold);
		panel_getGoldOrMoney.localPosition = new Vector3(0, 0, -30);
	}

	public virtual void ShowGetAidKitAndGrenade() {
		panel_getAidKitAndGrenade.localPosition = new Vector3(0, 0, -30);
	}
}
