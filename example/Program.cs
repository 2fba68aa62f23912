/*
 * Drives the game from the console. Main builds the screen once from the arguments, then passes
 * each input line to Run until input ends or Application.quitting fires. Run turns a two-word line
 * with a whole number into the pattern "word N", keeping the number, and then matches it against
 * the command strings. Each case calls one script method through its static instance and prints
 * what the screen or PlayerPrefs then hold. An exception from one command is caught in Main, so
 * the next line is still read.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// Plays the engine's part: builds the game screen for the set, the level (1 to 10) and the logos
/// (NAME:hint) given as arguments, then does what one button does for each line of standard input
/// and prints what the screen then shows.
/// </summary>
public static class Program
{
    /// <summary>
    /// Printed by the default case, so any line that matches no pattern lists the commands.
    /// </summary>
    const string Commands = "commands: load N, found N, score, leaders, sound, banner on, banner off, interstitial, map, dupes, accordion, quit";

    public static void Main(string[] args)
    {
        // Fewer than two arguments, or a level that is not a number, throws here, before the loop
        // and outside its try.
        GameScreen.Build(args[0], int.Parse(args[1]), args.Skip(2).ToArray());
        bool quitting = false;
        // The quit command reaches Exit, which fires this event; the flag is checked before the
        // next read, so the loop stops after that line.
        Application.quitting += () => quitting = true;
        string line;
        // ReadLine gives null at the end of input, which also ends the loop.
        while (!quitting && (line = Console.ReadLine()) != null)
        {
            try
            {
                Run(line);
            }
            catch (Exception e)
            {
                // As the engine does, a script's exception is logged and the game goes on.
                Debug.Log(e.GetType().Name + ": " + e.Message);
            }
        }
    }

    static void Run(string line)
    {
        // For example, "found 3" becomes found N with number 3, while "load x" and "load 3 4" keep
        // their words, match nothing and print the commands.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int number = 0;
        if (words.Length == 2 && int.TryParse(words[1], out number))
            words[1] = "N";
        InGameUIManager ui = InGameUIManager.instance;
        // Built before the switch for every command; with selectedCountry "us" and level index 2
        // it gives "usLvl3", the level counted from 1.
        string progressKey = GameManager.selectedCountry + "Lvl" + (GameManager.level + 1);
        switch (string.Join(" ", words))
        {
            case "load N":
                LevelManager.instance.OnLoadLevel(number);
                Console.WriteLine("hint: " + ui.hintLabel.text);
                Console.WriteLine("line 1: " + Boxes(ui.spellingLine1));
                Console.WriteLine("line 2: " + Boxes(ui.spellingLine2));
                // Build parents all sixteen tiles under one transform, so that parent's children
                // are the tiles in order.
                Transform tiles = ui.alphabetsOption[0].transform.parent;
                // An empty sprite name prints as "." so that each tile keeps its place in the row.
                Console.WriteLine("tiles: " + string.Join(" ", Enumerable.Range(0, tiles.childCount).Select(i => tiles.GetChild(i).GetComponent<UISprite>().spriteName).Select(letter => letter == "" ? "." : letter)));
                break;
            case "found N":
                CompletedLOGOsManager.instance.OnLogoIdentified(progressKey, number);
                GameObject[] stamps = CompletedLOGOsManager.instance.stamps;
                Console.WriteLine(progressKey + ": " + PlayerPrefs.GetString(progressKey));
                // Prints the indexes of the stamps that are now active.
                Console.WriteLine("stamps on: " + string.Join(" ", Enumerable.Range(0, stamps.Length).Where(i => stamps[i].activeSelf)));
                // This count key uses the level index from 0, so level 3 of "us" reads "usC2".
                Console.WriteLine("completed: " + PlayerPrefs.GetInt(GameManager.selectedCountry + "C" + GameManager.level));
                break;
            case "score":
                ScoreManager.instance.SetScore();
                Console.WriteLine("score: " + PlayerPrefs.GetInt("Score"));
                break;
            case "leaders":
                LeadersUI.instance.OnLeaderUI();
                break;
            case "sound":
                bool soundOn = GameplaySoundController.instance.GameAudioController();
                Console.WriteLine("sound " + (soundOn ? "on" : "off") + ", volume " + AudioListener.volume);
                break;
            case "banner on":
                MyAdmob.instance.ShowBanner();
                break;
            case "banner off":
                MyAdmob.instance.HideBanner();
                break;
            case "interstitial":
                MyAdmob.instance.ShowInterstitial();
                // Advances the clock by one second so that the interstitial request, which falls
                // due one second after showing, runs now.
                PlayerLoop.Run(1);
                break;
            case "map":
                // A new map is built on each call, and its Start fills the bars from the saved
                // progress.
                DataForProgressBar map = GameScreen.BuildLevelMap();
                // With "0.##", 0.25 prints as "0.25" and 0 prints as "0".
                Console.WriteLine("bars: " + string.Join(" ", map.levelProgressBars.Select(bar => bar.value.ToString("0.##"))));
                break;
            case "dupes":
                GameScreen.FindRepeatedNames();
                break;
            case "accordion":
                Accordion accordion = new GameObject().AddComponent<Accordion>();
                // AddComponent adds the types named by RequireComponent first; only those that are
                // found get printed.
                Component[] brought = { accordion.GetComponent<VerticalLayoutGroup>(), accordion.GetComponent<ContentSizeFitter>(), accordion.GetComponent<ToggleGroup>() };
                Console.WriteLine("brought: " + string.Join(" ", brought.Where(component => component != null).Select(component => component.GetType().Name)));
                Console.WriteLine("transition: " + accordion.transition + ", duration " + accordion.transitionDuration);
                break;
            case "quit":
                GameplaySoundController.instance.Exit();
                break;
            default:
                Console.WriteLine(Commands);
                break;
        }
    }

    /// <summary>
    /// The boxes under a spelling line in their order: a shown box with its label, or a hidden one.
    /// </summary>
    static string Boxes(Transform line)
    {
        // Reads the label on each box's first child, as the emptyCharacterBox template in Build
        // lays it out.
        return string.Join(" ", Enumerable.Range(0, line.childCount).Select(i => line.GetChild(i)).Select(box => box.GetComponent<UISprite>().enabled ? "[" + box.GetChild(0).GetComponent<UILabel>().text + "]" : "(hidden)"));
    }
}
