// Opens the game the way the example does, for the tests. The stand-ins are static, as Unity's
// are, so the tests run one at a time.
using I2.Loc;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    /// A new scene on a device that saved the given "key=value" lines, after its opening frame.
    public static Scene Open(params string[] prefs)
    {
        PlayerPrefs.DeleteAll();
        IAP.Reset();
        LocalizationManager.CurrentLanguageCode = "en";
        Advertisement.videoReady = true;
        Advertisement.viewerResult = ShowResult.Finished;
        Prefs.Load(prefs);
        Scene scene = new Scene();
        scene.Frame();
        return scene;
    }

    public static string Text(this Scene scene, string name)
    {
        return scene.Find(name).GetComponent<UILabel>().text;
    }

    public static string Term(this Scene scene, string name)
    {
        return scene.Find(name).GetComponent<Localize>().Term;
    }

    public static string Sprite(this Scene scene, string name)
    {
        return scene.Find(name).GetComponent<UISprite>().spriteName;
    }

    public static bool Shown(this Scene scene, string name)
    {
        return scene.Find(name).activeSelf;
    }
}

public static class Output
{
    /// What the game and the stand-ins print while the action runs.
    public static string Of(System.Action action)
    {
        System.IO.TextWriter console = System.Console.Out;
        System.IO.StringWriter written = new System.IO.StringWriter();
        System.Console.SetOut(written);
        try
        {
            action();
        }
        finally
        {
            System.Console.SetOut(console);
        }
        return written.ToString();
    }
}
