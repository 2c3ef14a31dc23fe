/*
 * When OnClock is called with Money of at least 36, it deducts 36, adds one SanGuoYanYiCount,
 * saves both under "q" and "E60", the key ReadSanGuoYanYi also uses, and reports in shu4Text;
 * otherwise only the text changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuySanGuoYanYi : MonoBehaviour
{
    public Text shu4Text;//购买部分

    public void OnClock()
    {
        if (PlayerState.Instance.Money >= 36)
        {
            PlayerState.Instance.Money = PlayerState.Instance.Money - 36;
            PlayerPrefs.SetInt("q", PlayerState.Instance.Money);
            PlayerState.Instance.SanGuoYanYiCount = PlayerState.Instance.SanGuoYanYiCount + 1;//购买一次加1
            PlayerPrefs.SetInt("E60", PlayerState.Instance.SanGuoYanYiCount);
            shu4Text.text = "购买了一本三国演义";

        }
        else
        {
            shu4Text.text = "我没有足够的钱";
        }
    }
}
