/*
 * When OnClock is called with at least one XiYouJiCount, it adds one Knowledge and consumes that
 * copy. It saves both under "z" and "E58", the key BuyXiYouJi also writes, and reports in
 * fang2Text. With none, only the message changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ReadXiYouJi : MonoBehaviour
{
    public Text fang2Text;//阅读部分
    public void OnClock()
    {

        if (PlayerState.Instance.XiYouJiCount >= 1)
        {
            PlayerState.Instance.Knowledge = PlayerState.Instance.Knowledge + 1;
            PlayerPrefs.SetInt("z", PlayerState.Instance.Knowledge);
            PlayerState.Instance.XiYouJiCount = PlayerState.Instance.XiYouJiCount - 1;//阅读一次减1
            PlayerPrefs.SetInt("E58", PlayerState.Instance.XiYouJiCount);
            fang2Text.text = "阅读一本西游记,学识加1";


        }
        else
        {
            fang2Text.text = "我没有这本书";
        }
    }
}
