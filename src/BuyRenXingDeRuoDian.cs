/*
 * When OnClock is called with Money of at least 32, it deducts 32, adds one RenXingDeRuoDianCount,
 * saves them under "q" and "E62", shared with ReadRenXingDeRuoDian, and reports in shu6Text;
 * otherwise only the text changes.
 */
using UnityEngine;
using UnityEngine.UI;


public class BuyRenXingDeRuoDian : MonoBehaviour
{
    public Text shu6Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 32)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 32;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.RenXingDeRuoDianCount = PlayerState.Instance.RenXingDeRuoDianCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E62", PlayerState.Instance.RenXingDeRuoDianCount);
            shu6Text.text = "购买了一本人性的弱点";

        }
        else
        {
            shu6Text.text = "我没有足够的钱";
        }
    }
}
