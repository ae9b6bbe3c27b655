using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// The rewarded videos shown through Unity Ads.
public class UnityAdsRewardedVideoTests
{
    [Fact]
    public void EarthFarmVideoPaysTheHarvestTwicePlusTheBonus()
    {
        // Harvest 1000 with bar 1 at 25 %: the video pays 2 × 1000 plus 25 % of 1000, so 1000 +
        // 2250 = 3250. levelindicate also gains 2250, and the harvest and farm time reset to 0.
        Scene scene = Play.Open("gamescore=\"1000\"", "earnedvalue=\"1000\"", "levelindicate=\"0\"", "farmtime=300",
            "bongBarValue1=1", "bongPercentageValue1=25");
        scene.Click("magicBallVideoFarmClick");
        Assert.Equal("3250", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("2250", PlayerPrefs.GetString("levelindicate"));
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
        Assert.Equal(0, PlayerPrefs.GetInt("farmtime"));
        Assert.Equal("$ 3,250", scene.Text("gameScoreLabel"));
        Assert.True(scene.Shown("watchAdpopup"));
        Assert.Equal("you earned $ 2,250", scene.Text("watchAdpopupLabel"));
    }

    [Fact]
    public void MarsFarmVideoPaysTheHarvestTwice()
    {
        // No bar keys are set, so the Mars payout is just twice the 250 harvest: 1000 + 500 =
        // 1500.
        Scene scene = Play.Open("marsgamescore=\"1000\"", "marsearnedvalue=\"250\"", "marslevelindicate=\"0\"");
        scene.Click("marsmagicBallVideoFarmClick");
        Assert.Equal("1500", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("marsearnedvalue"));
        Assert.Equal("M 1,500", scene.Text("marsgameScoreLabel"));
        Assert.Equal("you earned M 500", scene.Text("marswatchAdpopupLabel"));
    }

    [Fact]
    public void MarsFarmVideoPaysNoBonusOnceTheBarIsEmpty()
    {
        Scene scene = Play.Open("marsgamescore=\"1000\"", "marsearnedvalue=\"250\"", "marslevelindicate=\"0\"",
            "marsbongBarValue1=1", "marsbongPercentageValue1=10");
        // With bar 1 at 10 %: 1000 + 2 × 250 + 25 = 1525.
        scene.Click("marsmagicBallVideoFarmClick");
        Assert.Equal("1525", PlayerPrefs.GetString("marsgamescore"));

        PlayerPrefs.SetString("marsearnedvalue", "250");
        // Refilling the harvest and emptying the bar leaves only the doubled 500: 1525 + 500 =
        // 2025. marslevelindicate ends at 1025, so the first payout added 525 to it, and the label
        // reports 500.
        PlayerPrefs.SetInt("marsbongBarValue1", 0);
        scene.Click("marsmagicBallVideoFarmClick");
        Assert.Equal("2025", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("1025", PlayerPrefs.GetString("marslevelindicate"));
        Assert.Equal("you earned M 500", scene.Text("marswatchAdpopupLabel"));
    }

    [Fact]
    public void SkippedFarmVideoPaysNothing()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "earnedvalue=\"1000\"", "levelindicate=\"0\"");
        // This is set after Open, which resets it to Finished; a skipped video keeps both the
        // score and the harvest.
        Advertisement.viewerResult = ShowResult.Skipped;
        scene.Click("magicBallVideoFarmClick");
        Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("1000", PlayerPrefs.GetString("earnedvalue"));
        Assert.False(scene.Shown("watchAdpopup"));
    }

    [Fact]
    public void FailedMarsFarmVideoPaysNothing()
    {
        Scene scene = Play.Open("marsgamescore=\"1000\"", "marsearnedvalue=\"250\"", "marslevelindicate=\"0\"");
        Advertisement.viewerResult = ShowResult.Failed;
        scene.Click("marsmagicBallVideoFarmClick");
        Assert.Equal("1000", PlayerPrefs.GetString("marsgamescore"));
        Assert.False(scene.Shown("marswatchAdpopup"));
    }

    [Fact]
    public void EarthFbiReducedVideoCutsTheDrawnCardsPenalty()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "wildcards=3");
        // Card 1 is drawn first. The reduced video then cuts the penalty on the 1000 balance to $
        // 350 and asks for 5 wildcards, with the drawn card shown in fbicards[5].
        scene.Click("CommonFbiClicks:1");
        scene.Click("magicBallVideoFBIearthReducedClick");
        Assert.Equal("Pay Penalty $ 350", scene.Text("redLabel"));
        Assert.Equal("Pay 5 Wildcard", scene.Text("greenLabel"));
        Assert.Equal("1", scene.Sprite("fbicards[5]"));
        Assert.True(scene.Shown("WatchAdRewardfbiReduced"));
        Assert.False(scene.Shown("WatchAdRewardfbiDouble"));
    }

    [Fact]
    public void EarthFbiDoubleVideoOffersHalfTheBalanceOnCardTwo()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "wildcards=3");
        scene.Click("CommonFbiClicks:2");
        // On card 2 the double video offers half of the 1000 balance, $ 500, and saves trackfbi2.
        scene.Click("magicBallVideoFBIearthDoubleClick");
        Assert.Equal("Pay Penalty $ 500", scene.Text("redLabel"));
        Assert.Equal("2", scene.Sprite("fbicards[5]"));
        Assert.Equal(1, PlayerPrefs.GetInt("trackfbi2"));
        Assert.True(scene.Shown("WatchAdRewardfbiDouble"));
        Assert.False(scene.Shown("WatchAdRewardfbiReduced"));
    }

    [Fact]
    public void MarsFbiReducedVideoCutsCardOnePenaltyToThirtyFivePercent()
    {
        Scene scene = Play.Open("marsgamescore=\"1000\"", "wildcards=3");
        scene.Click("marsCommonFbiClicks:1");
        // Before the video, card 1 on Mars asks 70 % of the balance, M 700; the video halves it to
        // 35 %, M 350.
        Assert.Equal("Pay Penalty M 700", scene.Text("marsredLabel"));
        scene.Click("magicBallVideoFBImarsReducedClick");
        Assert.Equal("Pay Penalty M 350", scene.Text("marsredLabel"));
        Assert.Equal("Pay 5 Wildcard", scene.Text("marsgreenLabel"));
        Assert.Equal("1", scene.Sprite("marsfbicards[5]"));
        Assert.True(scene.Shown("WatchAdRewardfbiReducedmars"));
    }

    [Fact]
    public void MarsFbiReducedVideoOnCardFourAsksTwoWildcards()
    {
        Scene scene = Play.Open("marsgamescore=\"1000\"", "wildcards=3");
        scene.Click("marsCommonFbiClicks:4");
        // After the reduced video, card 4 asks M 100, which is 10 % of 1000, and 2 wildcards
        // instead of 5.
        scene.Click("magicBallVideoFBImarsReducedClick");
        Assert.Equal("Pay Penalty M 100", scene.Text("marsredLabel"));
        Assert.Equal("Pay 2 Wildcard", scene.Text("marsgreenLabel"));
        Assert.Equal("4", scene.Sprite("marsfbicards[5]"));
    }

    [Fact]
    public void SkippedMarsFbiVideoOpensNoOffer()
    {
        Scene scene = Play.Open("marsgamescore=\"1000\"", "wildcards=3");
        scene.Click("marsCommonFbiClicks:1");
        // The skip leaves the card 1 penalty at M 700 and opens no offer.
        Advertisement.viewerResult = ShowResult.Skipped;
        scene.Click("magicBallVideoFBImarsReducedClick");
        Assert.Equal("Pay Penalty M 700", scene.Text("marsredLabel"));
        Assert.False(scene.Shown("WatchAdRewardfbiReducedmars"));
    }

    [Fact]
    public void MarsCustomizationVideoUnlocksTheNextPropForThirtyMinutes()
    {
        // marstempCustBtn0 is already 1, so the video unlocks the next prop. marscurrentlevel3 and
        // marstempCustBtn1 become 1, marscurrentlevel4 stays 0, and the ad-button flag drops to 0.
        Scene scene = Play.Open("marsgamescore=\"0\"", "marslevelindicate=\"0\"", "marstempCustBtn0=1", "marscustomizeShowAdBtn=1");
        scene.Find("marscustomizeShowAdObjects[0]").SetActive(true);
        scene.Click("marsmagicBallVideoCustomizeClick");
        Assert.Equal(1, PlayerPrefs.GetInt("marscurrentlevel3"));
        Assert.Equal(1, PlayerPrefs.GetInt("marstempCustBtn1"));
        Assert.Equal(0, PlayerPrefs.GetInt("marscurrentlevel4"));
        Assert.True(scene.Shown("marscustomizePopup"));
        Assert.False(scene.Shown("marscustomizeShowAdObjects[0]"));
        Assert.Equal(0, PlayerPrefs.GetInt("marscustomizeShowAdBtn"));
        // Waiting 1799 and then 1 pins the ad button's return to exactly 1800 of Wait's units, not
        // one earlier.
        scene.Wait(1799);
        Assert.Equal(0, PlayerPrefs.GetInt("marscustomizeShowAdBtn"));
        scene.Wait(1);
        Assert.Equal(1, PlayerPrefs.GetInt("marscustomizeShowAdBtn"));
    }

    [Fact]
    public void FailedMarsCustomizationVideoUnlocksNothing()
    {
        Scene scene = Play.Open("marsgamescore=\"0\"", "marslevelindicate=\"0\"");
        // A failed video leaves the first prop locked and opens no popup.
        Advertisement.viewerResult = ShowResult.Failed;
        scene.Click("marsmagicBallVideoCustomizeClick");
        Assert.Equal(0, PlayerPrefs.GetInt("marscurrentlevel2"));
        Assert.Equal(0, PlayerPrefs.GetInt("marstempCustBtn0"));
        Assert.False(scene.Shown("marscustomizePopup"));
    }

    [Fact]
    public void ClosingTheMarsCustomizationPopupClosesTheCustomizationView()
    {
        Scene scene = Play.Open("marsgamescore=\"0\"", "marslevelindicate=\"0\"");
        // The edit menu is opened first so that closing the popup can be seen to close the menu as
        // well.
        scene.Find("marsEditMenu").SetActive(true);
        scene.Click("marsmagicBallVideoCustomizeClick");
        scene.Click("marscustomizePopupClose");
        Assert.False(scene.Shown("marscustomizePopup"));
        Assert.False(scene.Shown("marsEditMenu"));
    }

    [Fact]
    public void WithNoVideoEachClickOpensItsNoAdsPopupAndPaysNothing()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "earnedvalue=\"1000\"", "levelindicate=\"0\"",
            "marsgamescore=\"1000\"", "marslevelindicate=\"0\"");
        // With no video ready, the Earth farm, Mars customization and Mars FBI buttons each open
        // their no-ads popup. The Mars popup is closed between clicks so the third click is seen
        // to reopen it.
        Advertisement.videoReady = false;
        scene.Click("magicBallVideoFarmClick");
        Assert.True(scene.Shown("noAdsPopup"));
        Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));
        scene.Click("marsmagicBallVideoCustomizeClick");
        Assert.True(scene.Shown("marsnoAdsPopup"));
        Assert.Equal(0, PlayerPrefs.GetInt("marscurrentlevel2"));
        scene.Click("marsnoAdsPopupClose");
        Assert.False(scene.Shown("marsnoAdsPopup"));
        scene.Click("magicBallVideoFBImarsReducedClick");
        Assert.True(scene.Shown("marsnoAdsPopup"));
        Assert.False(scene.Shown("WatchAdRewardfbiReducedmars"));
    }

    [Fact]
    public void FarmVideoRedrawsTheOilWellBoostLabels()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "earnedvalue=\"1000\"", "levelindicate=\"0\"",
            "magicmoneyoperationcapacitytwohours=1", "magicmoneyoperationhourtwohours=0");
        scene.Click("magicBallVideoFarmClick");
        Assert.Equal("+ 25 %", scene.Text("operationCapacityLabel"));
        Assert.Equal("+ 0 %", scene.Text("operationHourLabel"));
    }

    [Fact]
    public void FarmVideoOpensTheMissionSixTaskWhenTheHarvestReachesFiftyThousand()
    {
        // A 50000 harvest doubled gives 100000. With mission 5 done, it also completes mission 6
        // task 2 and opens that mission's popup.
        Scene scene = Play.Open("gamescore=\"0\"", "earnedvalue=\"50000\"", "levelindicate=\"0\"", "completedmission5=1");
        scene.Click("magicBallVideoFarmClick");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission6task2"));
        Assert.True(scene.Shown("missionPopup"));
        Assert.Equal("Missions/mission6task2", scene.Term("missionPopupLabel"));
        Assert.Equal("100000", PlayerPrefs.GetString("gamescore"));
    }
}
