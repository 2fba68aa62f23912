using System.Linq;
using UnityEngine;

/// <summary>
/// Does the scenes' part: creates the game objects, sets what their inspectors hold and runs the
/// player loop, so that each Start runs.
/// </summary>
public static class GameScreen
{
    /// <summary>
    /// Opens the level as the level-select screen does, then builds the game screen. Each logo is
    /// given as NAME:hint.
    /// </summary>
    public static void Build(string set, int levelNumber, params string[] logos)
    {
        PlayerPrefs.SetString("CountryName", set);
        // The map's bars and the count keys are indexed from 0.
        GameManager.level = levelNumber - 1;

        new GameObject().AddComponent<GameplaySoundController>();
        new GameObject().AddComponent<LeadersUI>().gameServiceId = "leaderboard_best_spellers";
        new GameObject().AddComponent<MyAdmob>();
        new GameObject().AddComponent<GameManager>().lifeLabel = Child<UILabel>(new GameObject().transform);

        InGameUIManager ui = new GameObject().AddComponent<InGameUIManager>();
        ui.spellingLine1 = new GameObject().AddComponent<UIGrid>().transform;
        ui.spellingLine2 = new GameObject().AddComponent<UIGrid>().transform;
        Transform tiles = new GameObject().transform;
        ui.alphabetsOption = new UISprite[16];
        for (int i = 0; i < ui.alphabetsOption.Length; i++)
        {
            ui.alphabetsOption[i] = Child<UISprite>(tiles);
            ui.alphabetsOption[i].gameObject.AddComponent<UIButton>();
        }
        ui.hintLabel = new GameObject().AddComponent<UILabel>();

        LevelManager levelManager = new GameObject().AddComponent<LevelManager>();
        levelManager.logoString = logos.Select(logo => logo.Split(':')[0]).ToArray();
        levelManager.hint = logos.Select(logo => logo.Split(':')[1]).ToArray();
        levelManager.emptyCharacterBox = new GameObject();
        levelManager.emptyCharacterBox.AddComponent<UISprite>();
        Child<UILabel>(levelManager.emptyCharacterBox.transform);

        CompletedLOGOsManager completedLogos = new GameObject().AddComponent<CompletedLOGOsManager>();
        completedLogos.stamps = logos.Select(logo => new GameObject()).ToArray();
        foreach (GameObject stamp in completedLogos.stamps)
            stamp.SetActive(false);
        new GameObject().AddComponent<ScoreManager>();
        PlayerLoop.Run(0);
    }

    /// <summary>
    /// The level map: ten bars, one a level, filled by DataForProgressBar at its start.
    /// </summary>
    public static DataForProgressBar BuildLevelMap()
    {
        DataForProgressBar map = new GameObject().AddComponent<DataForProgressBar>();
        map.levelProgressBars = Enumerable.Range(0, 10).Select(i => new GameObject().AddComponent<UIProgressBar>()).ToArray();
        PlayerLoop.Run(0);
        return map;
    }

    /// <summary>
    /// Looks for names that stand more than once among the open level's names; tempIndex has a
    /// slot for each name, as many as a name can stand.
    /// </summary>
    public static void FindRepeatedNames()
    {
        StringFetcherFromPrefabs fetcher = new GameObject().AddComponent<StringFetcherFromPrefabs>();
        fetcher.countriesPrefabs = new[] { LevelManager.instance.gameObject };
        fetcher.tempIndex = new int[LevelManager.instance.logoString.Length];
        PlayerLoop.Run(0);
    }

    static T Child<T>(Transform parent) where T : Component
    {
        T component = new GameObject().AddComponent<T>();
        component.transform.parent = parent;
        return component;
    }
}
