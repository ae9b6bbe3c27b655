// The store purchases and restore.
using System;
using System.Linq;
using Prime31;
using UnityEngine;
using Xunit;

public class StorePurchasesAndRestore
{
    [Fact]
    public void EachUnpaidPurchaseOpensAndClosesTheWaitPopupAndGrantsNothing()
    {
        // Pairs of a GameManager handler name and the product name expected in its analytics line.
        // Nothing is marked paid, so each purchase is expected to fail.
        string[][] purchases =
        {
            new[] { "LateNightSkinClick", "latenightskinoiltycoon" }, new[] { "SnowyDaySkinClick", "snowydayskinoiltycoon" },
            new[] { "SnowyNightSkinClick", "latesnowynightskinoiltycoon" }, new[] { "UnlockAllEarthSkinsClick", "allearthskinsoiltycoon" },
            new[] { "EasySkinsClick", "easyskinsoiltycoon" }, new[] { "EasySkinsNoAutoClick", "easyskinsoiltycoonnac" },
            new[] { "BestSantaDealClick", "bestsantadealoiltycoon" }, new[] { "CoolChristmasDealClick", "coolchristmasdealoiltycoon" },
            new[] { "EasySkins50OFFClick", "easyskinsoiltycoon50off" }, new[] { "EasySkinsNoAuto50OFFClick", "easyskinsoiltycoonnac50off" },
            new[] { "BestSantaDeal50OFFClick", "bestsantadealoiltycoon50off" }, new[] { "Deal150offClick", "starterpack50offoiltycoon" },
            new[] { "fbicard5pcsclick", "5pcs" }, new[] { "fbicard20pcsclick", "20pcs" },
        };
        foreach (string[] purchase in purchases)
        {
            // A fresh scene per pair keeps one purchase's saved keys and open windows from
            // carrying into the next.
            Scene scene = Play.Open("gamescore=\"1000\"", "wildcards=3");
            string printed = Output.Of(() =>
            {
                // GetMethod finds only public members with this exact name. A missing name returns
                // null, and Invoke on it then throws, failing the test.
                typeof(GameManager).GetMethod(purchase[0]).Invoke(scene.game, null);
                Assert.True(scene.Shown("storeWaitPopUp"));
                // The wait popup is already open when the handler returns; after this one extra
                // frame the check below the capture expects it closed.
                scene.Frame();
            });
            Assert.False(scene.Shown("storeWaitPopUp"));
            Assert.Contains("analytics: " + purchase[1] + ".earth.unsuccess", printed);
            Assert.DoesNotContain(".earth.success", printed);
            // Score, wildcards and the no-ads flag must keep their opening values, showing that an
            // unpaid purchase grants nothing.
            Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));
            Assert.Equal(3, PlayerPrefs.GetInt("wildcards"));
            Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
            Assert.False(scene.Shown("specialDealPopUpIAP"));
        }
    }

    [Fact]
    public void PaidDealAddsTheBoostOfTheScoreBandAndShowsItsResult()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        scene.Find("specialDealPopup").SetActive(true);
        // markPaid makes this product's purchase succeed. With gamescore 1000 the deal adds
        // 6,000,000, giving 6001000, shown as $ 6.00 Million.
        IAP.markPaid("starterpack50offoiltycoon");
        string printed = Output.Of(() => scene.Click("Deal150offClick"));
        Assert.Equal("6001000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ 6.00 Million", scene.Text("gameScoreLabel"));
        Assert.True(scene.Shown("specialDealPopUpIAP"));
        Assert.True(scene.Shown("specialDealPopUpLabel[0]"));
        // Exactly one of the 21 result labels may be active, and for this deal it is index 0.
        Assert.Equal(1, Enumerable.Range(0, 21).Count(i => scene.Shown("specialDealPopUpLabel[" + i + "]")));
        Assert.False(scene.Shown("specialDealPopup"));
        Assert.False(scene.Shown("storeWaitPopUp"));
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Equal(1, PlayerPrefs.GetInt("starterpackBrought"));
        // A paid purchase also sets the no-ads flag and takes the banner down, which both printed
        // lines confirm.
        Assert.Contains("admob: banner destroyed", printed);
        Assert.Contains("banner ad taken down", printed);
        Assert.Contains("analytics: starterpack50offoiltycoon.earth.success", printed);
    }

    [Fact]
    public void PaidSkinSavesItsKeysAndShowsOnlyThatSkin()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        scene.Find("dayskin").SetActive(true);
        scene.Find("customization").SetActive(true);
        IAP.markPaid("latenightskinoiltycoon");
        // The paid skin saves both its unlock and show keys, hides the other three skins and the
        // customization view, and uses result label 10.
        string printed = Output.Of(() => scene.Click("LateNightSkinClick"));
        Assert.Equal(1, PlayerPrefs.GetInt("unlocklatenightskin"));
        Assert.Equal(1, PlayerPrefs.GetInt("showunlocklatenightskin"));
        Assert.True(scene.Shown("latenightskin"));
        Assert.False(scene.Shown("dayskin"));
        Assert.False(scene.Shown("snowydayskin"));
        Assert.False(scene.Shown("latesnowynightskin"));
        Assert.False(scene.Shown("customization"));
        Assert.True(scene.Shown("specialDealPopUpIAP"));
        Assert.Equal(1, Enumerable.Range(0, 21).Count(i => scene.Shown("specialDealPopUpLabel[" + i + "]")));
        Assert.True(scene.Shown("specialDealPopUpLabel[10]"));
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Contains("admob: banner destroyed", printed);
        Assert.Contains("banner ad taken down", printed);
        Assert.Contains("analytics: latenightskinoiltycoon.earth.success", printed);
    }

    [Fact]
    public void RestoreWithNothingOwnedChangesOnlyTheStoreBoxes()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        // Turning box 2 on first makes the restore's change to it visible in the State comparison.
        scene.Find("storeTransperntBox[2]").SetActive(true);
        var before = scene.State();
        scene.Click("Restoreclick");
        // Only snapshot keys whose value changed are kept. The ordinal ordering makes the expected
        // pair independent of culture.
        var changed = scene.State().Where(entry => before[entry.Key] != entry.Value).Select(entry => entry.Key);
        Assert.Equal(new[] { "storeTransperntBox[2].active", "storeTransperntBox[9].active" }, changed.OrderBy(key => key, StringComparer.Ordinal));
        Assert.True(scene.Shown("storeTransperntBox[9]"));
    }

    [Fact]
    public void RestoreOfOwnedProductsSavesTheirKeysAndUnlocksEveryProp()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        scene.Find("customizeShowAdObjects[4]").SetActive(true);
        scene.Find("claimgiftBenifitLabel[3]").SetActive(true);
        // Both products are marked owned rather than paid, so the restore is what grants them
        // here.
        IAP.markOwned("unlockallaccessoriesoiltycoon");
        IAP.markOwned("com.vallavex.sheikhoiltycoon.removeads");
        scene.Click("Restoreclick");
        // Restoring the accessories sets currentlevel1 to currentlevel30 and tempCustBtn0 to
        // tempCustBtn20. It also shows all 30 earth props and hides all 21 ad buttons.
        Assert.All(Enumerable.Range(1, 30), k => Assert.Equal(1, PlayerPrefs.GetInt("currentlevel" + k)));
        Assert.All(Enumerable.Range(0, 21), i => Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn" + i)));
        Assert.All(Enumerable.Range(0, 30), i => Assert.True(scene.Shown("earthprops[" + i + "]")));
        Assert.All(Enumerable.Range(0, 21), i => Assert.False(scene.Shown("customizeShowAdObjects[" + i + "]")));
        Assert.True(scene.Shown("ClaimGift"));
        // Of the 22 gift labels only index 21 is active, and the benefit label switched on above
        // is turned off.
        Assert.Equal(new[] { 21 }, Enumerable.Range(0, 22).Where(i => scene.Shown("claimgiftLabel[" + i + "]")));
        Assert.False(scene.Shown("claimgiftBenifitLabel[3]"));
        Assert.Equal(1, PlayerPrefs.GetInt("earthpropsbonus"));
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
    }

    [Fact]
    public void CommonIAPPopupClickClosesTheCommonPopup()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        scene.Find("commonIAPPopup").SetActive(true);
        scene.Click("commonIAPPopupClick");
        Assert.False(scene.Shown("commonIAPPopup"));
    }

    [Fact]
    public void ScoreBandBoundaryPicksTheBoost()
    {
        // The score sits exactly on a band edge: at 20,000,000,000 the starter deal still adds
        // 6,000,000, giving 20006000000.
        Scene scene = Play.Open("gamescore=\"20000000000\"");
        IAP.markPaid("starterpack50offoiltycoon");
        scene.Click("Deal150offClick");
        Assert.Equal("20006000000", PlayerPrefs.GetString("gamescore"));

        // One above the edge, the Santa deal adds 10,000,000,000,000,000, so 20000000001 becomes
        // 10000020000000001, labeled $ 10.00AA.
        scene = Play.Open("gamescore=\"20000000001\"");
        IAP.markPaid("bestsantadealoiltycoon");
        scene.Click("BestSantaDealClick");
        Assert.Equal("10000020000000001", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ 10.00AA", scene.Text("gameScoreLabel"));
    }

    [Fact]
    public void DealAlreadyOwnedGivesNoSecondBoostButStillSucceeds()
    {
        // The deal's own saved key is already 1, so there is no score boost and no result popup.
        // The purchase still logs success, closes the deal popup and sets no-ads.
        Scene scene = Play.Open("gamescore=\"1000\"", "coolchristmasdealoiltycoon=1");
        scene.Find("specialDealPopup").SetActive(true);
        IAP.markPaid("coolchristmasdealoiltycoon");
        string printed = Output.Of(() => scene.Click("CoolChristmasDealClick"));
        Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));
        Assert.False(scene.Shown("specialDealPopUpIAP"));
        Assert.False(scene.Shown("specialDealPopup"));
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Contains("analytics: coolchristmasdealoiltycoon.earth.success", printed);
    }

    [Fact]
    public void FailedPurchaseLeavesTheDealPopupOpenAndClosesAnEarlierResult()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        scene.Find("specialDealPopup").SetActive(true);
        scene.Find("specialDealPopUpIAP").SetActive(true);
        // Nothing is marked paid, so this purchase fails: the deal popup stays open while the
        // earlier result popup is closed.
        scene.Click("BestSantaDeal50OFFClick");
        Assert.True(scene.Shown("specialDealPopup"));
        Assert.False(scene.Shown("specialDealPopUpIAP"));
    }

    [Fact]
    public void NoAutoSkinBundleUnlocksEverySkinButNotTheAutoClicker()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        // The no-auto bundle saves its own key, unlocks the last skin and uses result label 15,
        // but leaves autoclickerlifeonce at 0. The regular bundle below sets that key to 1.
        IAP.markPaid("easyskinsoiltycoonnac");
        scene.Click("EasySkinsNoAutoClick");
        Assert.Equal(1, PlayerPrefs.GetInt("easyskinsoiltycoonnac"));
        Assert.Equal(1, PlayerPrefs.GetInt("unlocklatesnowynightskin"));
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerlifeonce"));
        Assert.True(scene.Shown("snowydayskin"));
        Assert.True(scene.Shown("specialDealPopUpLabel[15]"));

        scene = Play.Open("gamescore=\"1000\"");
        IAP.markPaid("easyskinsoiltycoon");
        scene.Click("EasySkinsClick");
        Assert.Equal(1, PlayerPrefs.GetInt("autoclickerlifeonce"));
        Assert.True(scene.Shown("snowydayskin"));
    }

    [Fact]
    public void PaidWildcardsAreAddedToTheCount()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "wildcards=3");
        // This product id differs from the 20pcs analytics name in the unpaid list. Owning 3 and
        // buying 20 gives 23, shown as X 23.
        IAP.markPaid("twentypcswildcardoiltycoon");
        scene.Click("fbicard20pcsclick");
        Assert.Equal(23, PlayerPrefs.GetInt("wildcards"));
        Assert.Equal("X 23", scene.Text("wildcardLabel"));
    }

    [Fact]
    public void RestoringTwiceEndsAsRestoringOnce()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        IAP.markOwned("unlockallaccessoriesoiltycoon");
        scene.Click("Restoreclick");
        // A second restore must leave every State entry exactly as the first restore left it.
        var once = scene.State();
        scene.Click("Restoreclick");
        Assert.Equal(once, scene.State());
    }
}
