/*
 * Keeps a running score in a static field backed by the "Score" pref, which is seeded to 0 when
 * absent. Each SetScore adds 100, saves the total and submits it through LeadersUI.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{

    public static int score ;
    public static ScoreManager instance;
    public UILabel label2;


    // Use this for initialization
    void Start ()
    {
        instance = this;
        if (!PlayerPrefs.HasKey("Score"))
        {
            PlayerPrefs.SetInt("Score", 0);
            
        }
        score = PlayerPrefs.GetInt("Score");
    }
	

    public void SetScore() {
        score += 100;
        PlayerPrefs.SetInt("Score", score);
        LeadersUI.instance.OnSubmitScore(score);
    }
}
