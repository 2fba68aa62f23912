using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fills each level bar with completed over total logos for the chosen set.
/// </summary>
public class DataForProgressBar : MonoBehaviour {

    string selectedLogoSet;

    public UIProgressBar[] levelProgressBars;

    /// <summary>
    /// Ten slots, one per level, indexed from 0. levelProgressBars must have at least ten entries.
    /// </summary>
    float[] lvlT = new float[10];
    float[] lvlC = new float[10];

    void Start ()
    {
        selectedLogoSet = PlayerPrefs.GetString("CountryName");

        GetProgressBarValues(); // Get Data From PlayerPrefs
        SetProgressBarValues(); // Setting the Values to UIProgressBar
    }
	
	
	void Update ()
    {
        
    }

    //Reading Data From PlayerPrefs
    void GetProgressBarValues() {

        for (int i = 0; i < lvlT.Length; i++) {

            // Absent keys read as 0, so levels never opened have a total of 0.
            lvlT[i] = PlayerPrefs.GetInt(selectedLogoSet + "T" + i);
            lvlC[i] = PlayerPrefs.GetInt(selectedLogoSet + "C" + i);

        }

        
    }

    //Setting the Value of Level ProgressBar
    void SetProgressBarValues() {

        for (int i = 0; i < lvlT.Length; i++) {

            // A total of 0 would divide by zero, so those bars keep their scene value. Example: 3
            // completed of 12 gives 0.25.
            if (lvlT[i] != 0)
                levelProgressBars[i].value = lvlC[i] / lvlT[i];

        }

       
        
    }
}
