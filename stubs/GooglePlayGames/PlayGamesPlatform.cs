// Stand-in for the Google Play Games sign-in and leaderboard service, which is not rebuilt: the
// player signs in at once, and each leaderboard keeps the scores it was sent in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        static PlayGamesPlatform instance;

        public static bool DebugLogEnabled { get; set; }

        Dictionary<string, List<long>> leaderboards = new Dictionary<string, List<long>>();

        public ILocalUser localUser { get; } = new PlayGamesLocalUser();

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            instance = new PlayGamesPlatform();
        }

        /// <summary>
        /// Makes the initialised platform the one that Social hands its calls on to.
        /// </summary>
        public static PlayGamesPlatform Activate()
        {
            Social.Active = instance;
            return instance;
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (!leaderboards.ContainsKey(board))
                leaderboards[board] = new List<long>();
            leaderboards[board].Add(score);
            callback(true);
        }

        /// <summary>
        /// Shows the best score that the leaderboard was sent.
        /// </summary>
        public void ShowLeaderboardUI(string leaderboardId)
        {
            List<long> scores;
            leaderboards.TryGetValue(leaderboardId, out scores);
            Debug.Log("Leaderboard " + leaderboardId + ": best " + (scores == null ? "none" : scores.Max().ToString()));
        }
    }
}
