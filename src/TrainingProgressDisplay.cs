/*
 * Turns three progress counters into levels. Each frame, a counter at 50 or more loses 50 and its
 * level gains one, and both are saved to PlayerPrefs under D1/J1, D2/J2 or D3/J3. Then all six
 * values are shown. The three tracks are independent and follow the same rule.
 */
using UnityEngine;
using UnityEngine.UI;

public class TrainingProgressDisplay : MonoBehaviour
{
    //能力描述
    public Text TrainingProgressText1;
    public Text TrainingLevelText1;
    public Text TrainingProgressText2;
    public Text TrainingLevelText2;
    public Text TrainingProgressText3;
    public Text TrainingLevelText3;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        //升级系统 50 经验
        //D1>=50 D1=D1-50 J1+1
        if (PlayerState.Instance.TrainingProgress1 >= 50)
        {
            // Only one level is granted per frame, so a large surplus drains over several frames:
            // progress 120 becomes 70 with one level, then 20 with a second, and then stops.
            PlayerState.Instance.TrainingLevel1 = PlayerState.Instance.TrainingLevel1 + 1;
            PlayerPrefs.SetInt("J1", PlayerState.Instance.TrainingLevel1);
            PlayerState.Instance.TrainingProgress1 = PlayerState.Instance.TrainingProgress1 - 50;
            PlayerPrefs.SetInt("D1", PlayerState.Instance.TrainingProgress1);
        }

        if (PlayerState.Instance.TrainingProgress2 >= 50)
        {
            PlayerState.Instance.TrainingLevel2 = PlayerState.Instance.TrainingLevel2 + 1;
            PlayerPrefs.SetInt("J2", PlayerState.Instance.TrainingLevel2);
            PlayerState.Instance.TrainingProgress2 = PlayerState.Instance.TrainingProgress2 - 50;
            PlayerPrefs.SetInt("D2", PlayerState.Instance.TrainingProgress2);
        }

        if (PlayerState.Instance.TrainingProgress3 >= 50)
        {
            PlayerState.Instance.TrainingLevel3 = PlayerState.Instance.TrainingLevel3 + 1;
            PlayerPrefs.SetInt("J3", PlayerState.Instance.TrainingLevel3);
            PlayerState.Instance.TrainingProgress3 = PlayerState.Instance.TrainingProgress3 - 50;
            PlayerPrefs.SetInt("D3", PlayerState.Instance.TrainingProgress3);
        }

        // The labels are written after the level checks, so they show the progress left after this
        // frame's deduction.
        TrainingProgressText1.text = PlayerState.Instance.TrainingProgress1.ToString();
        TrainingLevelText1.text = PlayerState.Instance.TrainingLevel1.ToString();
        TrainingProgressText2.text = PlayerState.Instance.TrainingProgress2.ToString();
        TrainingLevelText2.text = PlayerState.Instance.TrainingLevel2.ToString();
        TrainingProgressText3.text = PlayerState.Instance.TrainingProgress3.ToString();
        TrainingLevelText3.text = PlayerState.Instance.TrainingLevel3.ToString();

    }
}
