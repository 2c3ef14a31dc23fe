/*
 * When OnClock is called with Money of at least 29, it deducts 29, adds one ShuiHuZhuanCount,
 * saves both under "q" and "E61", shared with ReadShuiHuZhuan, and reports in shu5Text; otherwise
 * only the message changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyShuiHuZhuan : MonoBehaviour
{
    public Text shu5Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 29)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 29;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.ShuiHuZhuanCount = PlayerState.Instance.ShuiHuZhuanCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E61", PlayerState.Instance.ShuiHuZhuanCount);
            shu5Text.text = "购买了一本水浒传";

        }
        else
        {
            shu5Text.text = "我没有足够的钱";
        }
    }
}
