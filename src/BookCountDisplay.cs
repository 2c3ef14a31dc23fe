/*
 * Mirrors seven book counters from the shared PlayerState singleton onto UI Text every frame.
 * Changes made by the buy and read scripts therefore appear on the next frame without any event
 * wiring, and nothing here writes state back.
 */
using UnityEngine;
using UnityEngine.UI;

public class BookCountDisplay : MonoBehaviour
{
    //全局变量 藏品B
    public Text BookCountText57;
    public Text BookCountText58;
    public Text BookCountText59;
    public Text BookCountText60;
    public Text BookCountText61;
    public Text BookCountText62;
    public Text BookCountText63;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Each label's number matches the PlayerPrefs key the buy and read scripts use for the
        // same counter, for example BookCountText57 shows ShanHaiJingCount, which is saved under
        // "E57".
        BookCountText57.text = PlayerState.Instance.ShanHaiJingCount.ToString();
        BookCountText58.text = PlayerState.Instance.XiYouJiCount.ToString();
        BookCountText59.text = PlayerState.Instance.HongLouMengCount.ToString();
        BookCountText60.text = PlayerState.Instance.SanGuoYanYiCount.ToString();
        BookCountText61.text = PlayerState.Instance.ShuiHuZhuanCount.ToString();
        BookCountText62.text = PlayerState.Instance.RenXingDeRuoDianCount.ToString();
        BookCountText63.text = PlayerState.Instance.RenXingDeQueDianCount.ToString();
    }
}
