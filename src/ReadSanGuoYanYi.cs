/*
 * When OnClock is called with at least one SanGuoYanYiCount, it adds one Knowledge and consumes
 * that copy. It saves both under "z" and "E60", the key BuySanGuoYanYi also writes, and reports in
 * fang4Text. With none, only the message changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ReadSanGuoYanYi : MonoBehaviour
{
    public Text fang4Text;//阅读部分
    public void OnClock()
    {
        if (PlayerState.Instance.SanGuoYanYiCount >= 1)
        {
            PlayerState.Instance.Knowledge = PlayerState.Instance.Knowledge + 1;
            PlayerPrefs.SetInt("z", PlayerState.Instance.Knowledge);
            PlayerState.Instance.SanGuoYanYiCount = PlayerState.Instance.SanGuoYanYiCount - 1;//阅读一次减1
            PlayerPrefs.SetInt("E60", PlayerState.Instance.SanGuoYanYiCount);
            fang4Text.text = "阅读一本三国演义,学识加1";


        }
        else
        {
            fang4Text.text = "我没有这本书";
        }
    }
}
