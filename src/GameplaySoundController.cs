/*
 * A sound switch that survives scene loads and keeps the screen from sleeping, with methods to
 * toggle audio and to quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameplaySoundController : MonoBehaviour
{

    public bool soundStatus;
    public static GameplaySoundController instance;

    void Awake()
    {
        instance = this;
        soundStatus = true;
        DontDestroyOnLoad(gameObject);

        Screen.sleepTimeout = SleepTimeout.NeverSleep;



    }

    /// <summary>
    /// Flips the master listener volume between 1 and 0 and returns the new state; for example, a
    /// call while soundStatus is true sets volume 0 and returns false.
    /// </summary>
    public bool GameAudioController()
    {
        

        if (soundStatus)
        {
            AudioListener.volume = 0f;
            soundStatus = false;
            return soundStatus;

        }

        else
        {
            AudioListener.volume = 1;
            soundStatus = true;
            return soundStatus;

        }
    }

    public void Exit()
    {
        Application.Quit();
    }


}
