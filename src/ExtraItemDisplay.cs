/*
 * Copies twenty PlayerState counters, ItemCount91 through ItemCount110, into twenty Text fields
 * once per frame. Nothing is cached or compared, so the labels always reflect the singleton as of
 * that frame, and this script only reads state, never writes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExtraItemDisplay : MonoBehaviour
{
    //全局变量 显示权力上升条件
    public Text zuang1;
    public Text zuang2;
    public Text zuang3;
    public Text zuang4;
    public Text zuang5;
    public Text zuang6;
    public Text zuang7;
    public Text zuang8;
    public Text zuang9;
    public Text zuang10;
    public Text zuang11;
    public Text zuang12;
    public Text zuang13;
    public Text zuang14;
    public Text zuang15;
    public Text zuang16;
    public Text zuang17;
    public Text zuang18;
    public Text zuang19;
    public Text zuang20;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The pairing is offset by 90: zuangN shows ItemCount(90+N), so zuang1 shows ItemCount91
        // and zuang20 shows ItemCount110. An unassigned zuang field throws at its line and leaves
        // every label after it stale for that frame.
        zuang1.text = PlayerState.Instance.ItemCount91.ToString();
        zuang2.text = PlayerState.Instance.ItemCount92.ToString();
        zuang3.text = PlayerState.Instance.ItemCount93.ToString();
        zuang4.text = PlayerState.Instance.ItemCount94.ToString();
        zuang5.text = PlayerState.Instance.ItemCount95.ToString();
        zuang6.text = PlayerState.Instance.ItemCount96.ToString();
        zuang7.text = PlayerState.Instance.ItemCount97.ToString();
        zuang8.text = PlayerState.Instance.ItemCount98.ToString();
        zuang9.text = PlayerState.Instance.ItemCount99.ToString();
        zuang10.text = PlayerState.Instance.ItemCount100.ToString();
        zuang11.text = PlayerState.Instance.ItemCount101.ToString();
        zuang12.text = PlayerState.Instance.ItemCount102.ToString();
        zuang13.text = PlayerState.Instance.ItemCount103.ToString();
        zuang14.text = PlayerState.Instance.ItemCount104.ToString();
        zuang15.text = PlayerState.Instance.ItemCount105.ToString();
        zuang16.text = PlayerState.Instance.ItemCount106.ToString();
        zuang17.text = PlayerState.Instance.ItemCount107.ToString();
        zuang18.text = PlayerState.Instance.ItemCount108.ToString();
        zuang19.text = PlayerState.Instance.ItemCount109.ToString();
        zuang20.text = PlayerState.Instance.ItemCount110.ToString();
    }
}
