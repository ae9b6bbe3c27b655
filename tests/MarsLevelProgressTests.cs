// GameManager's start, and Mars level progress.
using UnityEngine;
using Xunit;

/// <summary>
/// Opens saved games with Mars progress in marslevelindicate, then checks what start-up and later
/// frames do with the level, its unlock keys, the gift popup and the level bar.
/// </summary>
public class MarsLevelProgressTests
{
    /// <summary>
    /// These four keys mark Mars level 1 as reached, and the tests add marslevelindicate to them.
    /// </summary>
    static readonly string[] level1 = { "marsgamelevel=1", "marscurrentlevel1=1", "marsmaincurrentlevel1=1", "marsmainonlyonelevel1=1" };

    static Scene OpenAtLevel1(string progress)
    {
        return Play.Open(level1[0], level1[1], level1[2], level1[3], "marslevelindicate=\"" + progress + "\"");
    }

    /// <summary>
    /// At level 1, a progress of 30000 levels up during start-up alone. The level 2 keys are set,
    /// level 1's onlyone key is cleared, progress is reset to "0" and the level 2 gift popup opens.
    /// </summary>
    [Fact]
    public void LevelUpMovesMarsToLevel2WithItsGift()
    {
        Scene scene = OpenAtLevel1("30000");

        Assert.Equal(2, PlayerPrefs.GetInt("marsgamelevel"));
        Assert.Equal(1, PlayerPrefs.GetInt("marscurrentlevel2"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsmaincurrentlevel2"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsmainonlyonelevel2"));
        Assert.Equal(0, PlayerPrefs.GetInt("marsmainonlyonelevel1"));
        Assert.Equal("0", PlayerPrefs.GetString("marslevelindicate"));
        Assert.Equal(1, PlayerPrefs.GetInt("L2.mars"));
        Assert.Equal("2", scene.Text("marsgameLevelLabel"));
        Assert.Equal("Extras/claimgift01", scene.Term("marsclaimgiftLabel"));
        Assert.True(scene.Shown("marsClaimGift"));
        Assert.True(scene.Shown("marsclaimGiftsProps[1]"));
        Assert.True(scene.Shown("marsprops[1]"));
    }

    /// <summary>
    /// The progress chosen for each level gives the same 187 bar width: 5000 at level 1 and 35000
    /// at level 2. Level 23 stays at 23 even with its large value.
    /// </summary>
    [Fact]
    public void LevelBarScalesByTheLevelsDivisor()
    {
        Scene scene = OpenAtLevel1("5000");
        Assert.Equal(187f, scene.Find("marslevelIndicator").transform.localScale.x);

        scene = Play.Open("marsgamelevel=2", "marsmaincurrentlevel2=1", "marsmainonlyonelevel2=1", "marslevelindicate=\"35000\"");
        Assert.Equal(187f, scene.Find("marslevelIndicator").transform.localScale.x);

        scene = Play.Open("marsgamelevel=23", "marsmaincurrentlevel23=1", "marsmainonlyonelevel23=1", "marslevelindicate=\"322818021289917153280000\"");
        Assert.Equal(23, PlayerPrefs.GetInt("marsgamelevel"));
        Assert.Equal(187f, scene.Find("marslevelIndicator").transform.localScale.x);
    }

    /// <summary>
    /// A fresh game writes its defaults. The "0" and 1 values can only come from start-up, since
    /// unset keys read "" and 0.
    /// </summary>
    [Fact]
    public void FreshGameStartsAndRunsFrames()
    {
        Scene scene = Play.Open();
        scene.Wait(3);

        Assert.Equal("0", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("marslevelindicate"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsgamelevel"));
        Assert.False(scene.Shown("marsClaimGift"));
    }

    /// <summary>
    /// With no level keys saved the game counts as level 1, so 5000 gives the same bar width as the
    /// explicit level 1 case.
    /// </summary>
    [Fact]
    public void FreshGameIsOnLevel1AndItsBarFills()
    {
        Scene scene = Play.Open("marslevelindicate=\"5000\"");
        Assert.Equal(187f, scene.Find("marslevelIndicator").transform.localScale.x);
    }

    /// <summary>
    /// Saved values survive start-up and are not replaced by its defaults.
    /// </summary>
    [Fact]
    public void StartKeepsWhatTheDeviceSaved()
    {
        Play.Open("marsgamescore=\"500\"", "gamescore=\"7\"", "marsreputationPrice0=\"200\"");

        Assert.Equal("500", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("7", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("200", PlayerPrefs.GetString("marsreputationPrice0"));
    }

    /// <summary>
    /// A progress of 600000 jumps from level 1 to 4. Every level key and prop up to level 4 is
    /// unlocked, but only the reached level's gift prop, [3], is shown.
    /// </summary>
    [Fact]
    public void JumpIntoAHigherBandUnlocksEveryLevelBelowIt()
    {
        Scene scene = OpenAtLevel1("600000");

        Assert.Equal(4, PlayerPrefs.GetInt("marsgamelevel"));
        for (int k = 1; k <= 4; k++)
        {
            Assert.Equal(1, PlayerPrefs.GetInt("marscurrentlevel" + k));
            Assert.True(scene.Shown("marsprops[" + (k - 1) + "]"));
        }
        Assert.False(scene.Shown("marsprops[4]"));
        Assert.True(scene.Shown("marsclaimGiftsProps[3]"));
        Assert.False(scene.Shown("marsclaimGiftsProps[1]"));
    }

    /// <summary>
    /// While marsEditMenu is active, a frame leaves the level and progress alone. The first frame
    /// after closing it applies the 30000 and levels up.
    /// </summary>
    [Fact]
    public void NothingLevelsUpWhileTheEditMenuIsOpen()
    {
        Scene scene = OpenAtLevel1("0");
        scene.Find("marsEditMenu").SetActive(true);
        PlayerPrefs.SetString("marslevelindicate", "30000");
        scene.Frame();

        Assert.Equal(1, PlayerPrefs.GetInt("marsgamelevel"));
        Assert.Equal("30000", PlayerPrefs.GetString("marslevelindicate"));

        scene.Find("marsEditMenu").SetActive(false);
        scene.Frame();
        Assert.Equal(2, PlayerPrefs.GetInt("marsgamelevel"));
    }

    /// <summary>
    /// With marstempCustBtn0 saved, reaching level 2 sets the gift label but leaves the popup shut.
    /// </summary>
    [Fact]
    public void GiftPopupOpensOnlyOncePerLevel()
    {
        Scene scene = Play.Open(level1[0], level1[1], level1[2], level1[3], "marstempCustBtn0=1", "marslevelindicate=\"30000\"");

        Assert.Equal(2, PlayerPrefs.GetInt("marsgamelevel"));
        Assert.False(scene.Shown("marsClaimGift"));
        Assert.Equal("Extras/claimgift01", scene.Term("marsclaimgiftLabel"));
    }
}
