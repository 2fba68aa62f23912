/*
 * Sets up Google Play Games as the active Social platform and wraps sign-in, score reporting and
 * the leaderboard screen for the one leaderboard id held in gameServiceId. Start runs the setup
 * once, keeps the object across scene loads and publishes it through the static instance that
 * ScoreManager calls.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;
using GooglePlayGames;

public class LeadersUI : MonoBehaviour {

    public static LeadersUI instance;
    public string gameServiceId;
    public GameObject thisObject;

    void Start () {

        DontDestroyOnLoad(gameObject);
        thisObject = gameObject;

        instance = this;
	    
	    var config = new PlayGamesClientConfiguration.Builder().Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.DebugLogEnabled = true;
        // Activate makes PlayGamesPlatform the Social.Active implementation, which the cast in
        // OnLeaderUI relies on, so it has to run before OnLogIn.
        PlayGamesPlatform.Activate();

         OnLogIn();
    }

    public void OnLogIn()
    {
        Social.localUser.Authenticate((bool success) =>
        {
        });


    }


    public void OnSubmitScore(int score) {
        Social.ReportScore(score, gameServiceId, success => {
        });
    }

    /// <summary>
    /// Authentication is asynchronous, so a player not yet signed in sees the leaderboard once the
    /// sign-in started here succeeds.
    /// </summary>
    public void OnLeaderUI()
    {
        if (!Social.localUser.authenticated)
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(gameServiceId);
            });
        else
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(gameServiceId);
    }

   

}
