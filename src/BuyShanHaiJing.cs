/*
 * When OnClock is called with Money of at least 30, it deducts 30, adds one ShanHaiJingCount,
 * saves both under "q" and "E57", shared with ReadShanHaiJing, and reports in shu1Text; otherwise
 * only the message changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyShanHaiJing : MonoBehaviour
{
    public Text shu1Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 30)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 30;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.ShanHaiJingCount = PlayerState.Instance.ShanHaiJingCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E57", PlayerState.Instance.ShanHaiJingCount);
            shu1Text.text = "购买了一本山海经";

        }
        else
        {
            shu1Text.text = "我没有足够的钱";
        }
    }
}
