/*
 * When OnClock is called with at least one RenXingDeRuoDianCount, it adds one Knowledge and
 * consumes that copy. It saves both under "z" and "E62", shared with BuyRenXingDeRuoDian, and
 * reports in fang6Text. The check at 1 keeps the count from going negative here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ReadRenXingDeRuoDian : MonoBehaviour
{
    public Text fang6Text;//阅读部分
    public void OnClock()
    {
        if (PlayerState.Instance.RenXingDeRuoDianCount >= 1)
        {
            PlayerState.Instance.Knowledge = PlayerState.Instance.Knowledge + 1;
            PlayerPrefs.SetInt("z", PlayerState.Instance.Knowledge);
            PlayerState.Instance.RenXingDeRuoDianCount = PlayerState.Instance.RenXingDeRuoDianCount - 1;//阅读一次减1
            PlayerPrefs.SetInt("E62", PlayerState.Instance.RenXingDeRuoDianCount);
            fang6Text.text = "阅读一本人性的弱点,学识加1";


        }
        else
        {
            fang6Text.text = "我没有这本书";
        }
    }
}
