/*
 * When OnClock is called with at least one ShuiHuZhuanCount, it adds one Knowledge and consumes
 * that copy. It saves both under "z" and "E61", the key BuyShuiHuZhuan also writes, and reports in
 * fang5Text. With none, only the message changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ReadShuiHuZhuan : MonoBehaviour
{
    public Text fang5Text;//阅读部分
    public void OnClock()
    {
        if (PlayerState.Instance.ShuiHuZhuanCount >= 1)
        {
            PlayerState.Instance.Knowledge = PlayerState.Instance.Knowledge + 1;
            PlayerPrefs.SetInt("z", PlayerState.Instance.Knowledge);
            PlayerState.Instance.ShuiHuZhuanCount = PlayerState.Instance.ShuiHuZhuanCount - 1;//阅读一次减1
            PlayerPrefs.SetInt("E61", PlayerState.Instance.ShuiHuZhuanCount);
            fang5Text.text = "阅读一本水浒传,学识加1";


        }
        else
        {
            fang5Text.text = "我没有这本书";
        }
    }
}
