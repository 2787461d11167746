/*
 * Drives a timed gift button. A rewarded video hands out the gift chosen by a step index stored in
 * PlayerPrefs under TimeGiftIndex, then advances the index and restarts the countdown through
 * AdMangager. Once the index passes 3, the object named Button_timegift is shrunk to zero scale on
 * load. While isUpdate is set, the label shows the remaining time.
 */
using UnityEngine;

public class ButtonTimeGift : MonoBehaviour {

    public UISprite icon;
    public UILabel time;

    public GameObject aniObj;
    public bool isUpdate;

    private float passTime;
    public const string TimeGiftDay = "TimeGiftDay";
    public const string TimeGiftIndex = "TimeGiftIndex";
    public const string CurTimeGiftResidueTime = "CurTimeGiftResidueTime";
    private float freshRate = 0.5f;

    private void Awake()
    {
        if (gameObject.name.Equals("Button_timegift"))
        {
            int index = PlayerPrefs.GetInt(TimeGiftIndex);
            if (index > 3)
            {
                gameObject.transform.localScale = Vector3.zero;
            }
        }
    }

    private void Update()
    {
        if (isUpdate)
        {
            time.text = MyTool.Second2Minute(AdMangager.Instance.CurTimeGiftResidueTime);
        }
    }

    public virtual void OnClick()
    {
        if (gameObject.name.Equals("button_video"))
        {
            MyAdAndPayTool.ShowVideo(MyAdAndPayTool.AdShowType.VideoAd08, () =>
            {
                int index = PlayerPrefs.GetInt(TimeGiftIndex);
                // A missing key reads as 0 and gives nothing. Index 1 gives 5000 money, 2 gives 10
                // gold, and 3 gives two aid kits and two grenades and hides this object.
                if (index == 1)
                {
                    MyTool.AddMoney(5000);
                    Video_control.Instance.ShowGetGoldOrMoney(false, 5000);
                }
                else if (index == 2)
                {
                    Video_control.Instance.ShowGetGoldOrMoney(true, 10);
                    MyTool.AddGold(10);
                }
                else if (index == 3)
                {
                    Video_control.Instance.ShowGetAidKitAndGrenade();
                    MyTool.AddAidKit(2);
                    MyTool.AddGrenade(2);
                    gameObject.SetActive(false);
                }
                index++;
                PlayerPrefs.SetInt(TimeGiftIndex, index);
                // After step 1 the index becomes 2 and timeGiftCountDowns[1] is saved. After step
                // 3 it becomes 4 and no countdown is stored.
                if (index <= 3)
                {
                    PlayerPrefs.SetInt(CurTimeGiftResidueTime, AdMangager.Instance.timeGiftCountDowns[index - 1]);
                }
                AdMangager.Instance.CountDown();
                if (aniObj != null)
                {
                    UIButtonPlayAnimation[] animations = aniObj.GetComponents<UIButtonPlayAnimation>();
                    for (int i = 0; i < animations.Length; i++)
                    {
                        animations[i].OnClick02();
                    }
                }                
            });
        }
    }
}
