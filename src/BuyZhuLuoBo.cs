/*
 * When OnClock is called with Money of at least 6, it deducts 6, adds one ZhuLuoBoCount, saves
 * both under PlayerPrefs "q" and "E68" and reports in guang5Text; short of money, only the message
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyZhuLuoBo : MonoBehaviour
{
    public Text guang5Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 6)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 6;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.ZhuLuoBoCount = PlayerState.Instance.ZhuLuoBoCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E68", PlayerState.Instance.ZhuLuoBoCount);
            guang5Text.text = "购买了一份煮萝卜";

        }
        else
        {
            guang5Text.text = "我没有足够的钱";
        }
    }
}
