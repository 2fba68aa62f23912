/*
 * On start, merges the logoString entries of the LevelManager on every country prefab into one
 * list, then compares each entry against the whole list and logs any string found more than once,
 * with its repeat count and first two positions.
 */
using System.Collections.Generic;
using UnityEngine;

public class StringFetcherFromPrefabs : MonoBehaviour
{
    public GameObject[] countriesPrefabs;

    public List<LevelManager> currentLevelManager;

    public List<string> currentLevelStrings;

    public List<string> wholeCountryStrings;

    public List<string> wholeCountryStringsClone;

    public int count;

    public int[] tempIndex;

    void Start()
    {
        wholeCountryStrings = new List<string>();
        currentLevelManager = new List<LevelManager>();

        for (int i = 0; i < countriesPrefabs.Length; i++)
        {
            currentLevelManager.Add(countriesPrefabs[i].GetComponent<LevelManager>());
            // A fresh copy per prefab; after the loop it holds only the last prefab's strings.
            currentLevelStrings = new List<string>(currentLevelManager[i].logoString);

            for (int j = 0; j < currentLevelStrings.Count; j++)
            {
                wholeCountryStrings.Add(currentLevelStrings[j]);
            }
        }

        wholeCountryStringsClone = wholeCountryStrings;
        for (int i = 0; i < wholeCountryStringsClone.Count; i++)
        {
            count = 0;
            for (int j = 0; j < wholeCountryStrings.Count; j++)
            {
                if (wholeCountryStringsClone[i] == wholeCountryStrings[j])
                {
                    // tempIndex is never allocated here, so it must be sized in the Inspector to
                    // at least the highest repeat count of any string.
                    tempIndex[count] = j;
                    count++;
                }
            }
            if (count > 1)
                Debug.Log(i + "=" + wholeCountryStringsClone[i] + "RP" + count + "TOT" + tempIndex[0]+","+ tempIndex[1]);
        }
    }
}
