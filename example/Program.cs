// The host: does Unity's part for the game. It loads the saved game and the scene, opens the
// game with one frame, clicks the buttons the steps name (a frame after each), and prints what
// changed.
//
// dotnet run --project example -- [--prefs FILE] [--lang CODE] [--ads unity|admob|none]
//                                  [--ad-result Finished|Skipped|Failed] STEP...
// STEP: a GameManager handler ("marsReputation01Click", "marsCommonFbiClicks:3" for one int
// argument), or "wait:SECONDS".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using I2.Loc;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Program
{
    public static int Main(string[] args)
    {
        List<string> steps = new List<string>();
        string ads = "unity";
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--prefs":
                    Prefs.Load(File.ReadAllLines(args[++i]));
                    break;
                case "--lang":
                    LocalizationManager.CurrentLanguageCode = args[++i];
                    break;
                case "--ads":
                    ads = args[++i];
                    break;
                case "--ad-result":
                    Advertisement.viewerResult = (ShowResult)Enum.Parse(typeof(ShowResult), args[++i]);
                    break;
                default:
                    steps.Add(args[i]);
                    break;
            }
        }
        Scene scene = new Scene();
        Advertisement.videoReady = ads == "unity";
        if (ads == "admob")
        {
            AdMob.loadRewardBasedAd("reward", 1f);
        }
        SortedDictionary<string, string> before = scene.State();
        scene.Frame();
        foreach (string step in steps)
        {
            Console.WriteLine("> " + step);
            if (step.StartsWith("wait:"))
            {
                scene.Wait(float.Parse(step.Substring(5), CultureInfo.InvariantCulture));
            }
            else
            {
                scene.Click(step);
            }
        }
        Console.WriteLine("changed:");
        SortedDictionary<string, string> after = scene.State();
        foreach (bool prefs in new[] { true, false })
        {
            foreach (KeyValuePair<string, string> entry in after)
            {
                string old;
                if (entry.Key.StartsWith("pref ") == prefs && (!before.TryGetValue(entry.Key, out old) || old != entry.Value))
                {
                    Console.WriteLine(prefs ? entry.Key.Substring(5) + "=" + entry.Value : entry.Key + " = " + entry.Value);
                }
            }
        }
        return 0;
    }
}
