/*
 * When OnClock is called and Money is at least 16, it subtracts 16, adds one DaPanJiCount, saves
 * both under PlayerPrefs "q" and "E67" and reports in guang4Text; otherwise only the text changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyDaPanJi : MonoBehaviour
{
    public Text guang4Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 16)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 16;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.DaPanJiCount = PlayerState.Instance.DaPanJiCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E67", PlayerState.Instance.DaPanJiCount);
            guang4Text.text = "购买了一份大盘鸡";

        }
        else
        {
            guang4Text.text = "我没有足够的钱";
        }
    }
}
