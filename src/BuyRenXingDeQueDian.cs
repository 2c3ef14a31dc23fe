/*
 * When OnClock is called with Money of at least 36, it deducts 36, adds one RenXingDeQueDianCount,
 * saves them under "q" and "E63", the key ReadRenXingDeQueDian also writes, and reports in
 * shu7Text; otherwise only the text changes.
 */
using UnityEngine;
using UnityEngine.UI;


public class BuyRenXingDeQueDian : MonoBehaviour
{
    public Text shu7Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 36)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 36;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.RenXingDeQueDianCount = PlayerState.Instance.RenXingDeQueDianCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E63", PlayerState.Instance.RenXingDeQueDianCount);
            shu7Text.text = "购买了一本人性的缺点";

        }
        else
        {
            shu7Text.text = "我没有足够的钱";
        }
    }
}
