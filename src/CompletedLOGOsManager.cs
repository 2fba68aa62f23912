/*
 * Marks identified logos in a level's progress string kept in PlayerPrefs and shows a stamp for
 * each one. OnLogoIdentified sets the character at logoNumber to '1' and saves the string.
 * SetStampOnCompletedLogo then activates stamps[i] for every '1' and stores the count under the
 * selected set + "C" + level, which DataForProgressBar reads. Start also constructs Level, which
 * seeds any missing progress strings.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class CompletedLOGOsManager : MonoBehaviour
{
    public static CompletedLOGOsManager instance;
    public GameObject[] stamps;
    void Start()
    {
        instance = this;
        new Level();
    }

    public void SetStampOnCompletedLogo(string levelLogoID) {

        string status = PlayerPrefs.GetString(levelLogoID);
        int completedLogoCount = 0;
        if (stamps.Length > 0)
        {
            for (int i = 0; i < stamps.Length; i++)
            {
                if (status[i].Equals('1'))
                {
                    completedLogoCount += 1;
                    stamps[i].SetActive(true);
                    Debug.Log(levelLogoID);
                }
            }
        }

        string selectedLogoSet = GameManager.selectedCountry;
        string level = GameManager.level.ToString();
        PlayerPrefs.SetInt(selectedLogoSet + "C" + level, completedLogoCount);


    }

    public void OnLogoIdentified(string levelLogoID, int logoNumber) {

        Debug.Log(levelLogoID + "-----Issue-----" + logoNumber);

        string status = PlayerPrefs.GetString(levelLogoID);
        string newStatus = string.Empty;
        for (int i = 0; i < status.Length; i++)
        {

            if (i == logoNumber)
            {

                // Example: "0000" with logoNumber 2 becomes "0010". A logoNumber outside the
                // string leaves it unchanged.
                newStatus += '1';
            }
            else
                newStatus += status[i];
        }


        PlayerPrefs.SetString(levelLogoID, newStatus);


        SetStampOnCompletedLogo(levelLogoID);
        
    }

}
