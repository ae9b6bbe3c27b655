/*
 * Drives the magic ball and other rewarded-video buttons through a saved game, then checks what
 * each reward writes to PlayerPrefs and shows on screen. Each test seeds prefs through Play.Open,
 * clicks handlers by name and moves time with Wait or Frame. Quoted pref values are read back with
 * GetString and bare ones with GetInt. The saved magicautoclickonce stage picks the magic ball
 * reward and moves up by one per paid video, so each test starts at the stage it checks. Timers
 * count seconds: 7200 for the two-hour boosts, 86400 for a day and 1800 for half an hour.
 */
using Prime31;
using UnityEngine;
using Xunit;

public class AdMobRewardTests
{
    /// A saved game with an AdMob rewarded video loaded.
    static Scene Open(params string[] prefs)
    {
        Scene scene = Play.Open(prefs);
        // Loads a rewarded video after the scene opens. The no-ads test skips this call and
        // expects every video button to open a no-ads popup instead.
        AdMob.loadRewardBasedAd("reward", 1f);
        return scene;
    }

    /// <summary>
    /// With no saved stage, GetInt gives 0, and stage 0 grants the auto-clicker. It moves the stage
    /// to 1, runs the auto-clicker for 86400 seconds and pays no cash, so gamescore stays 1000.
    /// </summary>
    [Fact]
    public void MagicBallAutoClickerWithItsLockoutUntilTheTimerEnds()
    {
        Scene scene = Open("gamescore=\"1000\"", "FBIscore=\"0\"");
        scene.Click("MagicBallClick");
        scene.Click("magicBallVideoClick");
        Assert.Equal(1, PlayerPrefs.GetInt("magicautoclickonce"));
        Assert.True(scene.Shown("autoclickerPopUpAuto"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicautoclickActive"));
        Assert.Equal(86400, PlayerPrefs.GetInt("autoactivateclicker"));
        Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));

        // After the full 86400 seconds the auto-clicker switches off.
        scene.Wait(86400);
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickActive"));
    }

    /// <summary>
    /// Stage 1 raises territory income by a quarter, truncated: 1234 × 1.25 = 1542.5 shows as $
    /// 1,542, while the per-click value stays $ 40.
    /// </summary>
    [Fact]
    public void MagicBallPerSecondBoostAddsAQuarterToTheTerritoriesForTwoHours()
    {
        Scene scene = Open("gamescore=\"1000\"", "magicautoclickonce=1", "tatalreput=\"1234\"", "moneyperclick=\"40\"");
        scene.Click("magicBallVideoClick");
        Assert.True(scene.Shown("watchAdpopupperSec"));
        Assert.Equal("$ 1,542", scene.Text("terrotoryLabel"));
        Assert.Equal("$ 40", scene.Text("perclickLabel"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicmoneyterrotriestwohours"));
        Assert.Equal(7200, PlayerPrefs.GetInt("magicterrotriestwohoursmoney"));

        // When the two hours end, extrapersec is reset to "0" and the label returns to $ 1,234.
        // magicmoneyterrotries then records the boost as taken, which the tenth-payout test relies
        // on.
        scene.Wait(7200);
        Assert.Equal(0, PlayerPrefs.GetInt("magicmoneyterrotriestwohours"));
        Assert.Equal("0", PlayerPrefs.GetString("extrapersec"));
        Assert.Equal("$ 1,234", scene.Text("terrotoryLabel"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicmoneyterrotries"));
    }

    /// <summary>
    /// Stage 2 does the same for clicks: 40 × 1.25 = 50, and the territory label is untouched.
    /// </summary>
    [Fact]
    public void MagicBallPerClickBoostAddsAQuarterToTheClickForTwoHours()
    {
        Scene scene = Open("gamescore=\"1000\"", "magicautoclickonce=2", "tatalreput=\"1234\"", "moneyperclick=\"40\"");
        scene.Click("magicBallVideoClick");
        Assert.True(scene.Shown("watchAdpopupperClick"));
        Assert.Equal("$ 50", scene.Text("perclickLabel"));
        Assert.Equal("$ 1,234", scene.Text("terrotoryLabel"));
        Assert.Equal(7200, PlayerPrefs.GetInt("magicperclicktwohoursmoney"));

        // Expiry clears the boost flag and extraperclick and puts the click value back to $ 40.
        scene.Wait(7200);
        Assert.Equal(0, PlayerPrefs.GetInt("magicmoneyperclicktwohours"));
        Assert.Equal("0", PlayerPrefs.GetString("extraperclick"));
        Assert.Equal("$ 40", scene.Text("perclickLabel"));
    }

    /// <summary>
    /// Stage 3 doubles the saved balance: 1234 becomes 2468, and the label shows it with a
    /// separator.
    /// </summary>
    [Fact]
    public void MagicBallDoublesTheBalance()
    {
        Scene scene = Open("gamescore=\"1234\"", "magicautoclickonce=3");
        scene.Click("magicBallVideoClick");
        Assert.Equal("2468", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ 2,468", scene.Text("gameScoreLabel"));
        Assert.True(scene.Shown("watchAdpopupdoubleBalance"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicdoublebalanceAD"));
    }

    /// <summary>
    /// Stage 4 starts the operation-capacity boost. The paid video moves the stage to 5, so the
    /// second click starts the operation-hour boost. Both labels read + 25 % until the 7200-second
    /// wait returns them to + 0 %.
    /// </summary>
    [Fact]
    public void MagicBallOperationBoostsStartWithTheirPopupsAndEndAfterTwoHours()
    {
        Scene scene = Open("gamescore=\"1000\"", "magicautoclickonce=4");
        scene.Click("magicBallVideoClick");
        Assert.True(scene.Shown("watchAdpopupOperationCapacity"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicmoneyoperationcapacitytwohours"));
        scene.Click("magicBallVideoClick");
        Assert.True(scene.Shown("watchAdpopupOperationHour"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicmoneyoperationhourtwohours"));
        Assert.Equal(86400, PlayerPrefs.GetInt("magicoperationhourmoney"));
        Assert.Equal("+ 25 %", scene.Text("operationCapacityLabel"));
        Assert.Equal("+ 25 %", scene.Text("operationHourLabel"));

        scene.Wait(7200);
        Assert.Equal("+ 0 %", scene.Text("operationCapacityLabel"));
        Assert.Equal("+ 0 %", scene.Text("operationHourLabel"));
    }

    /// <summary>
    /// Stage 6 pays 30% of the balance to both gamescore and FBIscore: 0.3 × 1000 = 300, so 1000
    /// becomes 1300 and 5 becomes 305. The popup text is in German because the language code is set
    /// before the click.
    /// </summary>
    [Fact]
    public void MagicBallPaysTheCashShareInThePlayersLanguage()
    {
        Scene scene = Open("gamescore=\"1000\"", "FBIscore=\"5\"", "magicautoclickonce=6");
        I2.Loc.LocalizationManager.CurrentLanguageCode = "de";
        scene.Click("magicBallVideoClick");
        Assert.Equal("1300", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("305", PlayerPrefs.GetString("FBIscore"));
        Assert.True(scene.Shown("watchAdpopup"));
        Assert.Equal("Sie verdient $ 300", scene.Text("watchAdpopupLabel"));
    }

    /// <summary>
    /// Stage 8, with mission 12 completed, finishes mission 13 task 1, sets completed36 and shows
    /// the mission popup, which hides again within 3 seconds.
    /// </summary>
    [Fact]
    public void MagicBallCompletesMission13Task1()
    {
        Scene scene = Open("gamescore=\"1000\"", "FBIscore=\"0\"", "magicautoclickonce=8", "completedmission12=1");
        scene.Click("magicBallVideoClick");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission13task1"));
        Assert.Equal(1, PlayerPrefs.GetInt("completed36"));
        Assert.True(scene.Shown("missionPopup"));
        Assert.Equal("Missions/mission13task1", scene.Term("missionPopupLabel"));
        scene.Wait(3);
        Assert.False(scene.Shown("missionPopup"));
    }

    /// <summary>
    /// Prop button 0 is already unlocked, so the Earth customize video unlocks button 1 together
    /// with level 3 for 1800 seconds and moves the ad label to prop 1. When the timer ends,
    /// customizeShowAdBtn is set to 1.
    /// </summary>
    [Fact]
    public void EarthCustomizationUnlocksTheNextPropFor30Minutes()
    {
        Scene scene = Open("tempCustBtn0=1");
        string output = Output.Of(() => scene.Click("magicBallVideoCustomizeClick"));
        Assert.Equal(1, PlayerPrefs.GetInt("currentlevel3"));
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn1"));
        Assert.Equal(1800, PlayerPrefs.GetInt("customizewatchadtimer"));
        Assert.True(scene.Shown("customizePropsShowadLabel[1]"));
        Assert.False(scene.Shown("customizePropsShowadLabel[0]"));
        Assert.True(scene.Shown("customizePopup"));
        Assert.Contains("customization.ad.earth.success", output);

        scene.Wait(1800);
        Assert.Equal(1, PlayerPrefs.GetInt("customizeShowAdBtn"));
    }

    /// <summary>
    /// On Mars with nothing unlocked, button 0 is unlocked along with level 2. This is the same
    /// offset as on Earth, where button 1 pairs with level 3.
    /// </summary>
    [Fact]
    public void MarsCustomizationUnlocksTheNextPropFor30Minutes()
    {
        Scene scene = Open();
        string output = Output.Of(() => scene.Click("marsmagicBallVideoCustomizeClick"));
        Assert.Equal(1, PlayerPrefs.GetInt("marscurrentlevel2"));
        Assert.Equal(1, PlayerPrefs.GetInt("marstempCustBtn0"));
        Assert.Equal(1800, PlayerPrefs.GetInt("marscustomizewatchadtimer"));
        Assert.True(scene.Shown("marscustomizePopup"));
        Assert.Contains("customization.ad.mars.success", output);

        scene.Wait(1800);
        Assert.Equal(1, PlayerPrefs.GetInt("marscustomizeShowAdBtn"));
    }

    /// <summary>
    /// The farm pays twice the earned value plus its bonus percentage of it: 2 × 1000 + 20% of 1000
    /// = 2200. That amount is added to 500 for 2700 and also credited to levelindicate, while
    /// earnedvalue is emptied.
    /// </summary>
    [Fact]
    public void EarthFarmPaysTheHarvestTwiceWithItsBonus()
    {
        Scene scene = Open("gamescore=\"500\"", "FBIscore=\"0\"", "earnedvalue=\"1000\"", "levelindicate=\"0\"",
            "bongBarValue1=1", "bongPercentageValue1=20");
        // The farm panel is activated first, and the reward is expected to hide it.
        scene.Find("farm").SetActive(true);
        scene.Click("magicBallVideoFarmClick");
        Assert.Equal("2700", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("2200", PlayerPrefs.GetString("levelindicate"));
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
        Assert.False(scene.Shown("farm"));
        Assert.True(scene.Shown("watchAdpopup"));
        Assert.Equal("you earned $ 2,200", scene.Text("watchAdpopupLabel"));
    }

    /// <summary>
    /// Mars uses the same rule in M: 2 × 500 + 10% of 500 = 1050, and 100 + 1050 = 1150.
    /// </summary>
    [Fact]
    public void MarsFarmPaysTheHarvestTwiceWithItsBonus()
    {
        Scene scene = Open("marsgamescore=\"100\"", "marsearnedvalue=\"500\"", "marslevelindicate=\"0\"",
            "marsbongBarValue1=1", "marsbongPercentageValue1=10");
        scene.Click("marsmagicBallVideoFarmClick");
        Assert.Equal("1150", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("M 1,150", scene.Text("marsgameScoreLabel"));
        Assert.Equal("1050", PlayerPrefs.GetString("marslevelindicate"));
        Assert.True(scene.Shown("marswatchAdpopup"));
        Assert.Equal("you earned M 1,050", scene.Text("marswatchAdpopupLabel"));
    }

    /// <summary>
    /// Drawing card 2 and then watching the double video shows the 50% bonus of the 2000 Mars
    /// balance, M 1,000, and hides the red button. Card 1 with the reduced video shows a penalty of
    /// M 700 but does not charge the balance yet.
    /// </summary>
    [Fact]
    public void MarsFbiVideosSetUpTheDrawnCard()
    {
        Scene scene = Open("marsgamescore=\"2000\"", "wildcards=3");
        scene.Click("marsCommonFbiClicks:2");
        scene.Click("magicBallVideoFBImarsDoubleClick");
        Assert.True(scene.Shown("WatchAdRewardfbiDoublemars"));
        Assert.False(scene.Shown("marsfbiRedBtn"));
        Assert.Equal("Claim 50% Bonus\n M 1,000", scene.Text("marsgreenLabel"));
        Assert.Equal("Claim 50% Bonus\n M 1,000", scene.Text("marsfbiclaimRewardlabel"));

        scene.Click("marsCommonFbiClicks:1");
        scene.Click("magicBallVideoFBImarsReducedClick");
        Assert.True(scene.Shown("WatchAdRewardfbiReducedmars"));
        Assert.Equal("Pay Penalty M 700", scene.Text("marsredLabel"));
        Assert.Equal("2000", PlayerPrefs.GetString("marsgamescore"));
    }

    /// <summary>
    /// On Earth, card n is drawn into fbicards[n - 1]. On a 1000 balance, card 2 gives a $ 500
    /// bonus, and card 4 a $ 100 penalty or a 2-wildcard payment.
    /// </summary>
    [Fact]
    public void EarthFbiVideosSetUpTheDrawnCard()
    {
        Scene scene = Open("gamescore=\"1000\"", "wildcards=3");
        scene.Click("CommonFbiClicks:2");
        scene.Click("magicBallVideoFBIearthDoubleClick");
        Assert.True(scene.Shown("WatchAdRewardfbiDouble"));
        Assert.Equal("2", scene.Sprite("fbicards[1]"));
        Assert.Equal("Claim 50% Bonus\n $ 500", scene.Text("fbiclaimRewardlabel"));

        scene.Click("CommonFbiClicks:4");
        scene.Click("magicBallVideoFBIearthReducedClick");
        Assert.True(scene.Shown("WatchAdRewardfbiReduced"));
        Assert.Equal("4", scene.Sprite("fbicards[3]"));
        Assert.Equal("Pay Penalty $ 100", scene.Text("redLabel"));
        Assert.Equal("Pay 2 Wildcard", scene.Text("greenLabel"));
    }

    /// <summary>
    /// After the stage 6 payout, the reward event is raised directly with no video button pressed.
    /// It pays nothing more, keeps the popup hidden and leaves the stage at 7.
    /// </summary>
    [Fact]
    public void AnAdMobRewardWithNoVideoFlagPaysNothing()
    {
        Scene scene = Open("gamescore=\"1000\"", "FBIscore=\"0\"", "magicautoclickonce=6");
        scene.Click("magicBallVideoClick");
        Assert.Equal("1300", PlayerPrefs.GetString("gamescore"));
        // Hiding the popup first lets the later Shown check tell whether the second reward
        // reopened it.
        scene.Find("watchAdpopup").SetActive(false);

        AdMob.showRewardBasedAd();
        scene.Frame();
        Assert.Equal("1300", PlayerPrefs.GetString("gamescore"));
        Assert.False(scene.Shown("watchAdpopup"));
        Assert.Equal(7, PlayerPrefs.GetInt("magicautoclickonce"));
    }

    [Fact]
    public void WithoutAnAdMobVideoTheClicksOpenTheNoAdsPopupsAndPayNothing()
    {
        // Calling Play.Open directly, without the Open helper, loads no rewarded video.
        Scene scene = Play.Open("gamescore=\"1000\"", "magicautoclickonce=6", "marsgamescore=\"2000\"");
        scene.Click("magicBallVideoClick");
        // With no video available, the stage and balance stay put.
        Assert.True(scene.Shown("noAdsPopup"));
        Assert.Equal(6, PlayerPrefs.GetInt("magicautoclickonce"));
        Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));

        // The popup is hidden so that the next click has to reopen it.
        scene.Find("noAdsPopup").SetActive(false);
        scene.Click("magicBallVideoCustomizeClick");
        Assert.True(scene.Shown("noAdsPopup"));
        Assert.Equal(0, PlayerPrefs.GetInt("tempCustBtn0"));

        scene.Click("marsCommonFbiClicks:2");
        scene.Click("magicBallVideoFBImarsDoubleClick");
        Assert.True(scene.Shown("marsnoAdsPopup"));
        Assert.False(scene.Shown("WatchAdRewardfbiDoublemars"));
    }

    /// <summary>
    /// An already taken boost turns that stage's offer into a cash payment of a tenth of the
    /// balance: 1000 / 10 = 100. The boost popup stays closed and its flag unset.
    /// </summary>
    [Fact]
    public void ATakenBoostOrAUsedAutoClickerPaysATenthInstead()
    {
        Scene scene = Open("gamescore=\"1000\"", "FBIscore=\"0\"", "magicautoclickonce=1", "magicmoneyterrotries=1",
            "tatalreput=\"1234\"", "moneyperclick=\"40\"");
        scene.Click("magicBallVideoClick");
        Assert.Equal("1100", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("you earned $ 100", scene.Text("watchAdpopupLabel"));
        Assert.False(scene.Shown("watchAdpopupperSec"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicmoneyterrotriestwohours"));

        // The second scene names no stage, so its click reaches the stage 0 auto-clicker.
        // autoclickerlifeonce turns that offer into the same 100 payout, with no auto-clicker
        // started.
        scene = Open("gamescore=\"1000\"", "FBIscore=\"0\"", "autoclickerlifeonce=1");
        scene.Click("magicBallVideoClick");
        Assert.Equal("1100", PlayerPrefs.GetString("gamescore"));
        Assert.False(scene.Shown("autoclickerPopUpAuto"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickActive"));
    }
}
