/*
 * Each frame, maps low Health into a PoliceLevel tier and low Vigilance into an EscapeLevel tier.
 * For each tier it overwrites Health or Tension with a fixed value and saves it under "x" or "t",
 * then shows both levels. A stat above the top threshold leaves its level as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThresholdTracker : MonoBehaviour
{
    //势力决定后期推进程度
    public Text EscapeLevelText;//权力
  
    public Text PoliceLevelText;//势力

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        //进入该场景判定：血量3/2/1->x值与势力=3/2/1
        // The three tiers look at the Health the frame began with.
        int health = PlayerState.Instance.Health;
        // Tiers nest, so the deepest matching branch wins: starting Health 18 passes the 30 and 20
        // checks and ends at PoliceLevel 2 with Health 15. Each clamped value (25, 15, 5) lies
        // inside its own tier, so later frames reproduce the same result.
        if(health<=30)
        {
            PlayerState.Instance.PoliceLevel = 1;
            PlayerState.Instance.Health = 25;
            PlayerPrefs.SetInt("x", PlayerState.Instance.Health);
            if (health<=20)
            {
                PlayerState.Instance.PoliceLevel = 2;
                PlayerState.Instance.Health = 15;
                PlayerPrefs.SetInt("x", PlayerState.Instance.Health);
                if (health<=10)
                {
                    PlayerState.Instance.PoliceLevel = 3;
                    PlayerState.Instance.Health = 5;
                    PlayerPrefs.SetInt("x", PlayerState.Instance.Health);
                  
                }
            }
        }
        //进入该场景判定：控制力3/2/1->t值与权力=3/2/1
        if(PlayerState.Instance.Vigilance<=50)
        {
            // Vigilance is only read, never changed, so while it is 50 or less Tension is
            // rewritten and saved every frame; Vigilance 25 gives EscapeLevel 2 and Tension 70.
            PlayerState.Instance.EscapeLevel = 1;
            PlayerState.Instance.Tension = 80;
            PlayerPrefs.SetInt("t", PlayerState.Instance.Tension);
            if (PlayerState.Instance.Vigilance<=30)
            {
                PlayerState.Instance.EscapeLevel = 2;
                PlayerState.Instance.Tension = 70;
                PlayerPrefs.SetInt("t", PlayerState.Instance.Tension);
                if (PlayerState.Instance.Vigilance<=10)
                {
                    PlayerState.Instance.EscapeLevel = 3;
                    PlayerState.Instance.Tension = 60;
                    PlayerPrefs.SetInt("t", PlayerState.Instance.Tension);
                   
                }
            }
        }
        EscapeLevelText.text = PlayerState.Instance.EscapeLevel.ToString();
        PoliceLevelText.text = PlayerState.Instance.PoliceLevel.ToString();
    }
}
