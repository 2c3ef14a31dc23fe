/*
 * When OnClock is called with at least one ShanHaiJingCount, it adds one Knowledge and consumes
 * that copy. It saves both under "z" and "E57", the key BuyShanHaiJing also writes, and reports in
 * fang1Text. With none, only the message changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ReadShanHaiJing : MonoBehaviour
{
    public Text fang1Text;//阅读部分
    public void OnClock()
    {
        if (PlayerState.Instance.ShanHaiJingCount >= 1)
        {
            PlayerState.Instance.Knowledge = PlayerState.Instance.Knowledge + 1;
            PlayerPrefs.SetInt("z", PlayerState.Instance.Knowledge);
            PlayerState.Instance.ShanHaiJingCount = PlayerState.Instance.ShanHaiJingCount - 1;//阅读一次减1
            PlayerPrefs.SetInt("E57", PlayerState.Instance.ShanHaiJingCount);
            fang1Text.text = "阅读一本山海经,学识加1";
            

        }
        else
        {
            fang1Text.text = "我没有这本书";
        }

    }
}
