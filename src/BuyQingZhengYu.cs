/*
 * When OnClock is called with Money of at least 12, it deducts 12, adds one QingZhengYuCount,
 * saves both under "q" and "E65" and writes the outcome to guang2Text; with Money 11 nothing but
 * the message changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyQingZhengYu : MonoBehaviour
{
    public Text guang2Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 12)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 12;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.QingZhengYuCount = PlayerState.Instance.QingZhengYuCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E65", PlayerState.Instance.QingZhengYuCount);
            guang2Text.text = "购买了一份清蒸鱼";

        }
        else
        {
            guang2Text.text = "我没有足够的钱";
        }
    }
}
