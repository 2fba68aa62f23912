/*
 * Holds game-wide static state that other scripts read: the selected set from the "CountryName"
 * pref, the level and the logo number. On start it mutes audio when MyAdmob.audio is false and
 * shows the saved "Life" value.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public static string selectedCountry;
    public static int level;
    public static int logoNumber;
    public UILabel lifeLabel;
    public static GameObject lifeObj;

    void Start ()
    {
        instance = this;
        lifeObj = lifeLabel.transform.parent.gameObject;
        if (!MyAdmob.audio)
            AudioListener.volume = 0;

        selectedCountry = PlayerPrefs.GetString("CountryName");
        lifeLabel.text = PlayerPrefs.GetInt("Life").ToString();
    }
	
	void Update ()
    {
	
	}
}
