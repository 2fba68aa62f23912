/*
 * Builds the spelling puzzle for one logo. Start caches NGUI references from InGameUIManager and
 * stores the number of logos in this level under the selected set + "T" + level key, which is the
 * total that DataForProgressBar divides completed counts by. OnLoadLevel picks a logo and sets the
 * hint and current answer. It then lays out one box per character and puts the logo's letters on
 * shuffled option buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


public class LevelManager : MonoBehaviour
{

    public static LevelManager instance;

    /// <summary>
    /// Static, and re-created for each logo in OnLoadLevel; index i holds the label of the box for
    /// character i of the current logo.
    /// </summary>
    public static UILabel[] characterBoxLabel;
    /// <summary>
    /// Parallel to hint and indexed by logo number, so hint[n] belongs to logoString[n].
    /// </summary>
    public string[] logoString;
    public string[] hint;
    int logoNumber;
    UISprite[] alphabetsOption;
    public GameObject emptyCharacterBox;
    Transform spellingLine1;
    Transform spellingLine2;
    
    void Start()
    {

        instance = this;
        spellingLine1 = InGameUIManager.instance.spellingLine1;
        spellingLine2 = InGameUIManager.instance.spellingLine2;
        alphabetsOption = InGameUIManager.instance.alphabetsOption;

        string selectedLogoSet = GameManager.selectedCountry;
        string level = GameManager.level.ToString();
        // Example: for set "X", level 3 and 12 entries in logoString, the key "XT3" stores 12.
        PlayerPrefs.SetInt(selectedLogoSet + "T" + level, logoString.Length);
    }

    public void OnLoadLevel(int logoNum)
    {
        logoNumber = logoNum;
        // The array has to exist before OnSetUpBlankTextBox fills it, which is why it is created
        // first.
        characterBoxLabel = new UILabel[logoString[logoNumber].Length];
        InGameUIManager.instance.hintLabel.text = hint[logoNumber];

        InGameUIManager.currentLogoString = logoString[logoNumber];
        OnSetUpBlankTextBox();
        SetAlphabetsOptions();

    }

    public void OnSetUpBlankTextBox()
    {
        string logo = logoString[logoNumber];
        // The first eight characters go on spellingLine1. For a logo shorter than eight, the
        // return exits the whole method, so the second-line pass is skipped.
        for (int i = 0; i < 8; i++)
        {
            if (i >= logoString[logoNumber].Length)
                return;

            GameObject newCharacterBox = Instantiate(emptyCharacterBox) as GameObject;
            Transform newCharacterBoxTrans = newCharacterBox.transform;
            newCharacterBoxTrans.parent = spellingLine1;
            spellingLine1.GetComponent<UIGrid>().repositionNow = true;
            newCharacterBoxTrans.localPosition = Vector3.zero;
            newCharacterBoxTrans.localScale = new Vector3(0.6f, 0.6f, 1);
            characterBoxLabel[i] = newCharacterBoxTrans.GetChild(0).GetComponent<UILabel>();
            // A space still gets a box so the grid keeps the gap, but its sprite is hidden and its
            // label is blank.
            if (logo[i].ToString() == " ")
            {
                newCharacterBox.GetComponent<UISprite>().enabled = false;
                newCharacterBox.transform.GetChild(0).GetComponent<UILabel>().text = " ";
            }

        }

        

        if (logoString[logoNumber].Length > 8)
        {
            for (int i = 8; i < logoString[logoNumber].Length; i++)
            {
                if (i > logoString[logoNumber].Length)
                    return;

                GameObject newCharacterBox = Instantiate(emptyCharacterBox) as GameObject;
                Transform newCharacterBoxTrans = newCharacterBox.transform;
                newCharacterBoxTrans.parent = spellingLine2;
                spellingLine2.GetComponent<UIGrid>().repositionNow = true;
                newCharacterBoxTrans.localPosition = Vector3.zero;
                newCharacterBoxTrans.localScale = new Vector3(0.6f, 0.6f, 1);
                characterBoxLabel[i] = newCharacterBoxTrans.GetChild(0).GetComponent<UILabel>();
                if (logo[i].ToString() == " ")
                {
                    newCharacterBox.GetComponent<UISprite>().enabled = false;
                    newCharacterBox.transform.GetChild(0).GetComponent<UILabel>().text = " ";
                }

            }
        }


    }

    //Setting the Options Randomly
    void SetAlphabetsOptions()
    {
        
        // Shuffling reorders the button references first, so writing letters to slots 0 onward
        // places them on random buttons. Slots at space positions keep whatever sprite they had.
        Shuffle(alphabetsOption, logoString[logoNumber].Length); // Shuffling the option box character

        char[] arr = logoString[logoNumber].ToCharArray();


        for (int i = 0; i < arr.Length; i++) {

            if (arr[i] != ' ')
            {
                alphabetsOption[i].spriteName = arr[i].ToString();
                alphabetsOption[i].gameObject.GetComponent<UIButton>().normalSprite = arr[i].ToString();
            }
        }
        

    }

    // Shuffling Method
    static void Shuffle<T>(T[] array, int length)
    {

        int toChange;

        // Logos shorter than 7 characters shuffle the first 10 slots; longer ones shuffle the
        // whole array.
        if (length < 7)
        {
            toChange = 10;
        }
        else {
            toChange = array.Length;
        }


        System.Random random = new System.Random();
        for (int t = 0; t < toChange; t++) 
        {
            // NextDouble is in [0, 1), so r falls in [t, toChange), a Fisher–Yates step. For
            // example, t = 2 and toChange = 10 give r from 2 to 9.
            int r = t + (int)(random.NextDouble() * (toChange - t));
            T temp = array[r];
            array[r] = array[t];
            array[t] = temp;
        }
    }


}
