/*
 * When OnClock is called with Money of at least 21, it deducts 21, adds one HongShaoRouCount,
 * saves both under PlayerPrefs "q" and "E64" and writes the outcome to guang1Text; short of money,
 * only the text changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyHongShaoRou : MonoBehaviour
{
    public Text guang1Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 21)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 21;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.HongShaoRouCount = PlayerState.Instance.HongShaoRouCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E64", PlayerState.Instance.HongShaoRouCount);
            guang1Text.text = "购买了一份红烧肉";

        }
        else
        {
            guang1Text.text = "我没有足够的钱";
        }
    }
}
