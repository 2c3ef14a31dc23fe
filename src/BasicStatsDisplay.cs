using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Top-bar view that shows Tension, Energy and Health every frame.
/// </summary>
public class BasicStatsDisplay : MonoBehaviour
{
    public Text Ttext;//顶栏控制台
    public Text Jtext;
    public Text Xtext;
    // Start is called before the first frame update
    void Start()
    {
    
    }

    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame, so a change made anywhere shows up without any event.
        Ttext.text = PlayerState.Instance.Tension.ToString();//text 显示为to String 的格式
        Jtext.text = PlayerState.Instance.Energy.ToString();
        Xtext.text = PlayerState.Instance.Health.ToString();
    }
}
