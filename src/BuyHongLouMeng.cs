/*
 * When OnClock is called with Money of at least 43, it takes 43, adds one HongLouMengCount, saves
 * them under "q" and "E59" and reports in shu3Text; a balance of exactly 43 still buys and leaves
 * 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyHongLouMeng : MonoBehaviour
{
    public Text shu3Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 43)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 43;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.HongLouMengCount = PlayerState.Instance.HongLouMengCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E59", PlayerState.Instance.HongLouMengCount);
            shu3Text.text = "购买了一本红楼梦";

        }
        else
        {
            shu3Text.text = "我没有足够的钱";
        }
    }
}
