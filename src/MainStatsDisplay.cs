/*
 * Refreshes eleven UI Text fields from PlayerState every frame, pairing each one-letter field with
 * one stat: K Vigilance, T Tension, J Energy, X Health, Q Money, G Gold, F Defense, S Strikes, Z
 * Knowledge, D Charm, W Willpower.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainStatsDisplay : MonoBehaviour
{
    public Text Ktext;//控制台
    public Text Ttext;
    public Text Jtext;
    public Text Xtext;
    public Text Qtext;
    public Text Gtext;
    public Text Ftext;
    public Text Stext;
    public Text Ztext;
    public Text Dtext;
    public Text Wtext;



    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Ktext.text = PlayerState.Instance.Vigilance.ToString();//text 显示为to String 的格式
        Ttext.text = PlayerState.Instance.Tension.ToString();
        Jtext.text = PlayerState.Instance.Energy.ToString();
        // Several letters match the PlayerPrefs keys other scripts save these stats under, for
        // example Health under "x", Money under "q", Strikes under "s" and Knowledge under "z".
        Xtext.text = PlayerState.Instance.Health.ToString();
        Qtext.text = PlayerState.Instance.Money.ToString();
        Gtext.text = PlayerState.Instance.Gold.ToString();
        Ftext.text = PlayerState.Instance.Defense.ToString();
        Stext.text = PlayerState.Instance.Strikes.ToString();
        Ztext.text = PlayerState.Instance.Knowledge.ToString();
        Dtext.text = PlayerState.Instance.Charm.ToString();
        Wtext.text = PlayerState.Instance.Willpower.ToString();
    }
}
