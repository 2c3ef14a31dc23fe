/*
 * Resolves a flee attempt and watches for defeat. OnClock rolls a number and either loads another
 * scene or costs Health, saved under "x". Update runs every frame and catches Health at or below
 * 0, so a losing roll is handled on the following frame: Health is reset, one Strikes point is
 * spent and saved under "s", and a different scene is loaded.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EscapeController: MonoBehaviour
{
    public Text tao8text;//控制台
    public int EscapeRoll;//随机数

    // Update is called once per frame
    public void Update()
    {
        if (PlayerState.Instance.Health <= 0)//血量不高于0,被警察击倒
        {
            tao8text.text += " \n被警察击倒";
            // Lifting Health to 1 makes this check false on later frames, so Strikes drops only
            // once per knockdown.
            PlayerState.Instance.Health = 1;
            PlayerPrefs.SetInt("x", PlayerState.Instance.Health);
            PlayerState.Instance.Strikes--;
            PlayerPrefs.SetInt("s", PlayerState.Instance.Strikes);

            SceneManager.LoadScene("警察局");
        }
    }

    public void OnClock()
    {
        EscapeRoll = Random.Range(1, 101);//出现随机数字

        // Random.Range with int bounds excludes the upper bound, so the roll is 1 to 100; rolls
        // 1–30 and 51–100 both fail, so a flee succeeds on 20 of 100 rolls, and with Defense 5
        // each failure costs 15 Health.
        if (EscapeRoll <= 30)//判定为逃跑失败
        {
            tao8text.text += "\n \n" + "逃跑失败";
            tao8text.text += "\n \n" + "警察向你发起了攻击 血量-" + (20 - PlayerState.Instance.Defense);
            PlayerState.Instance.Health -= 20 - PlayerState.Instance.Defense;
            PlayerPrefs.SetInt("x", PlayerState.Instance.Health);
        }
        else if (EscapeRoll <= 50)//判定为逃跑成功
        {
            tao8text.text += "\n" + "逃跑成功";
            SceneManager.LoadScene("牧华路");
        }
        else if (EscapeRoll <= 100)//判定为逃跑失败
        {
            tao8text.text += "\n \n" + "逃跑失败";
            tao8text.text += "\n \n" + "警察向你发起了攻击 血量-" + (20 - PlayerState.Instance.Defense);
            PlayerState.Instance.Health -= 20 - PlayerState.Instance.Defense;
            PlayerPrefs.SetInt("x", PlayerState.Instance.Health);
        }
    }
}
