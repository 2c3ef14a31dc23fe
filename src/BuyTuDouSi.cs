/*
 * When OnClock is called with Money of at least 6, it deducts 6, adds one TuDouSiCount, saves both
 * under PlayerPrefs "q" and "E66" and reports in guang3Text; with Money 5 only the message
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyTuDouSi : MonoBehaviour
{
    public Text guang3Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 6)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 6;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.TuDouSiCount = PlayerState.Instance.TuDouSiCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E66", PlayerState.Instance.TuDouSiCount);
            guang3Text.text = "购买了一份土豆丝";

        }
        else
        {
            guang3Text.text = "我没有足够的钱";
        }
    }
}
