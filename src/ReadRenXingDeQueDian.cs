/*
 * When OnClock is called with at least one RenXingDeQueDianCount, it adds one Knowledge and
 * consumes that copy. It saves both under "z" and "E63", shared with BuyRenXingDeQueDian, and
 * reports in fang7Text. The check at 1 keeps the count from going negative here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ReadRenXingDeQueDian : MonoBehaviour
{
    public Text fang7Text;//阅读部分
    public void OnClock()
    {
        if (PlayerState.Instance.RenXingDeQueDianCount >= 1)
        {
            PlayerState.Instance.Knowledge = PlayerState.Instance.Knowledge + 1;
            PlayerPrefs.SetInt("z", PlayerState.Instance.Knowledge);
            PlayerState.Instance.RenXingDeQueDianCount = PlayerState.Instance.RenXingDeQueDianCount - 1;//阅读一次减1
            PlayerPrefs.SetInt("E63", PlayerState.Instance.RenXingDeQueDianCount);
            fang7Text.text = "阅读一本人性的缺点,学识加1";


        }
        else
        {
            fang7Text.text = "我没有这本书";
        }
    }
}
