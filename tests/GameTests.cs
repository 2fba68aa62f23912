/*
 * Builds the game screen through GameScreen and calls the scripts as the buttons would, then
 * checks PlayerPrefs, the widgets and what gets logged. The constructor clears PlayerPrefs before
 * each test. Logged captures standard output, which is where Debug.Log writes here, so that ad,
 * leaderboard and repeated-name messages can be checked.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using Xunit;

// PlayerPrefs and the scripts' instances are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// The sets whose ten levels the start seeds with Zeros.
    /// </summary>
    static readonly string[] Sets = { "in", "us", "uk", "au", "ca", "init", "fam", "auto", "china", "japan", "sea", "southeastamerica", "sports", "airlines", "lxbrands", "restaurant", "food", "financial" };
    /// <summary>
    /// Twenty flags, one for each logo of a level; a "1" at index i marks logo i as found.
    /// </summary>
    const string Zeros = "00000000000000000000";

    public GameTests()
    {
        // xUnit makes a new instance for each test, so every test starts with no saved values.
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// The finally block puts the console back even when the action throws, so a failing test does
    /// not leave output captured.
    /// </summary>
    static string Logged(Action action)
    {
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    [Fact]
    public void StartSeedsEachSetsLevelsAndKeepsSavedProgress()
    {
        // Saved before Build, this checks that seeding never overwrites a key that already exists.
        string progress = "1" + Zeros.Substring(1);
        PlayerPrefs.SetString("usLvl1", progress);

        GameScreen.Build("uk", 1, "NIKE:Sportswear");

        foreach (string set in Sets.Where(set => set != "us"))
        {
            for (int level = 1; level <= 10; level++)
                Assert.Equal(Zeros, PlayerPrefs.GetString(set + "Lvl" + level));
        }
        Assert.Equal(progress, PlayerPrefs.GetString("usLvl1"));
    }

    [Fact]
    public void LoadingALogoLaysOutItsBoxesHintAndTiles()
    {
        GameScreen.Build("us", 3, "NIKE:Sportswear", "COCA COLA ZERO:Soft drink");
        // With two logos given for level 3, the count key for level index 2 holds 2.
        Assert.Equal(2, PlayerPrefs.GetInt("usT2"));

        LevelManager.instance.OnLoadLevel(1);

        InGameUIManager ui = InGameUIManager.instance;
        Assert.Equal("Soft drink", ui.hintLabel.text);
        Assert.Equal("COCA COLA ZERO", InGameUIManager.currentLogoString);
        Transform[] boxes = Children(ui.spellingLine1).Concat(Children(ui.spellingLine2)).ToArray();
        Assert.Equal(new[] { 8, 6 }, new[] { ui.spellingLine1.childCount, ui.spellingLine2.childCount });
        Assert.Equal(new[] { 4, 9 }, Enumerable.Range(0, boxes.Length).Where(i => !boxes[i].GetComponent<UISprite>().enabled));
        Assert.Equal("  ", boxes[4].GetChild(0).GetComponent<UILabel>().text + boxes[9].GetChild(0).GetComponent<UILabel>().text);
        // Only the 12 letters are placed; the other four of the sixteen tiles have empty names,
        // which add nothing to the sorted string.
        Assert.Equal("AACCCELOOORZ", string.Concat(ui.alphabetsOption.Select(tile => tile.spriteName).OrderBy(letter => letter)));
        Assert.All(ui.alphabetsOption, tile => Assert.Equal(tile.spriteName, tile.GetComponent<UIButton>().normalSprite));
    }

    [Fact]
    public void AShortNameKeepsToLineOneAndTheFirstTenTiles()
    {
        GameScreen.Build("us", 3, "NIKE:Sportswear");

        LevelManager.instance.OnLoadLevel(0);

        InGameUIManager ui = InGameUIManager.instance;
        Assert.Equal(new[] { 4, 0 }, new[] { ui.spellingLine1.childCount, ui.spellingLine2.childCount });
        Transform[] tiles = Children(ui.alphabetsOption[0].transform.parent);
        // The four letters sit among the first ten tiles, and the remaining six of those ten are
        // empty, like every tile after them.
        Assert.Equal("EIKN", string.Concat(tiles.Take(10).Select(tile => tile.GetComponent<UISprite>().spriteName).OrderBy(letter => letter)));
        Assert.All(tiles.Skip(10), tile => Assert.Equal("", tile.GetComponent<UISprite>().spriteName));
    }

    [Fact]
    public void IdentifyingALogoStampsItAndCountsItOnce()
    {
        GameScreen.Build("us", 3, "NIKE:Sportswear", "PUMA:Sportswear", "ADIDAS:Sportswear");
        CompletedLOGOsManager completed = CompletedLOGOsManager.instance;

        completed.OnLogoIdentified("usLvl3", 1);
        // A repeated index is counted once, and index 20 lies past the last flag (19), so it
        // changes nothing.
        completed.OnLogoIdentified("usLvl3", 1);
        completed.OnLogoIdentified("usLvl3", 20);

        Assert.Equal("01" + Zeros.Substring(2), PlayerPrefs.GetString("usLvl3"));
        Assert.Equal(new[] { false, true, false }, completed.stamps.Select(stamp => stamp.activeSelf));
        Assert.Equal(1, PlayerPrefs.GetInt("usC2"));
    }

    [Fact]
    public void TheMapFillsTheBarsOfLevelsWithATotal()
    {
        GameScreen.Build("us", 3, "NIKE:Sportswear", "PUMA:Sportswear", "ADIDAS:Sportswear", "REEBOK:Sportswear");
        // Finding one of four logos at level 3 fills bar index 2 to 0.25.
        CompletedLOGOsManager.instance.OnLogoIdentified("usLvl3", 0);

        DataForProgressBar map = GameScreen.BuildLevelMap();

        Assert.Equal(0.25f, map.levelProgressBars[2].value);
        Assert.Equal(0f, map.levelProgressBars[0].value);
    }

    [Fact]
    public void ScoresAddUpAndReachTheLeaderboard()
    {
        GameScreen.Build("us", 1, "NIKE:Sportswear");
        Assert.Equal(0, ScoreManager.score);
        Assert.True(Social.localUser.authenticated);
        // A second Build starts from the saved 500, and SetScore raises it to the 600 that reaches
        // the leaderboard.
        PlayerPrefs.SetInt("Score", 500);
        GameScreen.Build("us", 1, "NIKE:Sportswear");

        ScoreManager.instance.SetScore();
        string shown = Logged(LeadersUI.instance.OnLeaderUI);

        Assert.Equal(600, PlayerPrefs.GetInt("Score"));
        Assert.Contains("Leaderboard " + LeadersUI.instance.gameServiceId + ": best 600", shown);
    }

    [Fact]
    public void SoundTogglesAndTheGameStartsAsSaved()
    {
        GameScreen.Build("us", 1, "NIKE:Sportswear");
        GameplaySoundController sound = GameplaySoundController.instance;
        // Sound starts on, so the first toggle returns false and sets the volume to 0.
        Assert.False(sound.GameAudioController());
        Assert.Equal(0f, AudioListener.volume);
        Assert.True(sound.GameAudioController());
        Assert.Equal(1f, AudioListener.volume);

        PlayerPrefs.SetInt("Life", 3);
        // Setting this flag to false during Build makes the game start muted; it is reset straight
        // away because it is static.
        MyAdmob.audio = false;
        GameScreen.Build("us", 1, "NIKE:Sportswear");
        MyAdmob.audio = true;
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal("3", GameManager.instance.lifeLabel.text);

        bool quit = false;
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        GameplaySoundController.instance.Exit();
        // Removed so that later tests do not keep this handler.
        Application.quitting -= onQuit;
        Assert.True(quit);
    }

    [Fact]
    public void TheBannerShowsOnceLoadedAndAnInterstitialIsRequestedASecondAfterShowing()
    {
        string started = Logged(() => GameScreen.Build("us", 1, "NIKE:Sportswear"));
        Assert.Matches("(?s)Banner ad loaded.*Banner shown", started);

        Assert.Contains("Interstitial shown", Logged(MyAdmob.instance.ShowInterstitial));
        // The request is due one second after showing: 0.9 s is not enough, and the next 0.1 s
        // reaches it.
        Assert.DoesNotContain("Interstitial loaded", Logged(() => PlayerLoop.Run(0.9f)));
        Assert.Contains("Interstitial loaded", Logged(() => PlayerLoop.Run(0.1f)));
    }

    [Fact]
    public void ANameThatStandsTwiceIsLogged()
    {
        GameScreen.Build("us", 1, "NIKE:Sportswear", "PUMA:Sportswear", "NIKE:Shoes");

        string logged = Logged(GameScreen.FindRepeatedNames);

        // Each of the two NIKE entries, at 0 and 2, logs one line; PUMA logs none.
        Assert.Equal(new[] { "0=NIKERP2TOT0,2", "2=NIKERP2TOT0,2" }, logged.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void AnAccordionBringsItsLayoutComponents()
    {
        Accordion accordion = new GameObject().AddComponent<Accordion>();

        Assert.NotNull(accordion.GetComponent<VerticalLayoutGroup>());
        Assert.NotNull(accordion.GetComponent<ContentSizeFitter>());
        Assert.NotNull(accordion.GetComponent<ToggleGroup>());
        Assert.Equal(0.3f, accordion.transitionDuration);
    }

    static Transform[] Children(Transform parent)
    {
        // Lists the children in the order they were parented.
        return Enumerable.Range(0, parent.childCount).Select(parent.GetChild).ToArray();
    }
}
