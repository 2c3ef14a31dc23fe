/*
 * When OnClock is called with Money of at least 28, it deducts 28, adds one XiYouJiCount, saves
 * both under "q" and "E58", shared with ReadXiYouJi, and reports in shu2Text; otherwise only the
 * message changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyXiYouJi : MonoBehaviour
{
    public Text shu2Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 28)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 28;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.XiYouJiCount = PlayerState.Instance.XiYouJiCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E58", PlayerState.Instance.XiYouJiCount);
            shu2Text.text = "购买了一本西游记";

        }
        else
        {
            shu2Text.text = "我没有足够的钱";
        }
    }
}
