/*
 * When OnClock is called with at least one HongLouMengCount, it adds one Knowledge and removes
 * that copy. It saves both to PlayerPrefs under "z" and "E59", the key BuyHongLouMeng also writes,
 * and reports in fang3Text. With no copy, only the message changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ReadHongLouMeng : MonoBehaviour
{
    public Text fang3Text;//阅读部分
    public void OnClock()
    {
        if (PlayerState.Instance.HongLouMengCount >= 1)
        {
            PlayerState.Instance.Knowledge = PlayerState.Instance.Knowledge + 1;
            PlayerPrefs.SetInt("z", PlayerState.Instance.Knowledge);
            PlayerState.Instance.HongLouMengCount = PlayerState.Instance.HongLouMengCount - 1;//阅读一次减1
            PlayerPrefs.SetInt("E59", PlayerState.Instance.HongLouMengCount);
            fang3Text.text = "阅读一本红楼梦,学识加1";


        }
        else
        {
            fang3Text.text = "我没有这本书";
        }
    }
}
