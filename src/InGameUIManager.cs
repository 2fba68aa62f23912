using UnityEngine;

/// <summary>
/// Holds the game screen's spelling lines, letter tiles and hint label for LevelManager.
/// </summary>
public class InGameUIManager : MonoBehaviour
{
    public static InGameUIManager instance;
    public Transform spellingLine1;
    public Transform spellingLine2;
    public UISprite[] alphabetsOption;
    public UILabel hintLabel;
    // The name of the logo being spelled.
    public static string currentLogoString;

    void Awake()
    {
        instance = this;
    }
}
