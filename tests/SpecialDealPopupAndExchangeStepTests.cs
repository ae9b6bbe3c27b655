/*
 * Drives the special-deal popup and the Mars exchange step through Play.Open and scene clicks. It
 * then reads back which deal cards are active, the saved stage counters in PlayerPrefs and the
 * analytics lines captured by Output.Of. Each test starts from a fresh scene built from its own
 * saved keys, so the stage counter and owned-item flags decide which card appears.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SpecialDealPopupAndExchangeStep
{
    /// <summary>
    /// The ten top-level deal cards; ShownCards keeps them in this order, so an equality check on
    /// its result also proves no other card is active.
    /// </summary>
    static readonly string[] Cards = { "deal1", "deal2", "deal3", "deal4", "deal5", "deal6", "deal7", "deal8", "deal9", "deal10" };

    static string[] ShownCards(Scene scene)
    {
        return Cards.Where(card => scene.Shown(card)).ToArray();
    }

    [Fact]
    public void RegularStageTwoWithTheStarterPackShowsTheOtherSubOffer()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "specialdealoffercloseonce=2", "starterpackBrought=1");
        // The sub-offer objects carry a suffix chosen by device memory: normal above 1900, noauto
        // otherwise. The test builds the names it checks with that same threshold.
        string variant = SystemInfo.systemMemorySize > 1900 ? "normal" : "noauto";
        string printed = Output.Of(() => scene.Click("specialDealPopupClick"));
        Assert.True(scene.Shown("specialDealPopup"));
        Assert.Equal(new[] { "deal2" }, ShownCards(scene));
        Assert.True(scene.Shown("deal2" + variant));
        Assert.True(scene.Shown("deal22" + variant));
        Assert.False(scene.Shown("deal21" + variant));
        Assert.Equal(-170f, scene.Find("deal22" + variant).transform.localPosition.y);
        Assert.Equal("Extras/specialdeal", scene.Term("specialDealLabel"));
        // Hiding the popup lets a second click open it again. The count below spans both openings,
        // so the earth special-offer event must be logged once, not once per opening.
        scene.Find("specialDealPopup").SetActive(false);
        printed += Output.Of(() => scene.Click("specialDealPopupClick"));
        Assert.Equal(1, printed.Split('\n').Count(line => line.Trim() == "analytics: specialoffer.earth"));
    }

    [Fact]
    public void SeasonalStageFourWithBothItemsOwnedShowsTheNextPair()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "showchristmasdeal=1", "specialdealoffercloseoncechristmas=4",
            "easyskinsoiltycoon=1", "easyskinsoiltycoonnac=1", "christmasspecialoiltycoon=1");
        string printed = Output.Of(() => scene.Click("specialDealPopupClick"));
        Assert.True(scene.Shown("specialDealPopup"));
        Assert.Equal(new[] { "deal9" }, ShownCards(scene));
        Assert.Equal("Extras/twospecialdeals", scene.Term("specialDealLabel"));
        Assert.Contains("analytics: specialoffer.earth", printed);
    }

    [Fact]
    public void AnotherOpenWindowKeepsThePopupClosed()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "specialdealoffercloseonce=2");
        // With the store window active the click must not open the popup, and the stage counter
        // stays at 2 instead of advancing.
        scene.Find("store").SetActive(true);
        string printed = Output.Of(() => scene.Click("specialDealPopupClick"));
        Assert.False(scene.Shown("specialDealPopup"));
        Assert.Empty(ShownCards(scene));
        Assert.Equal(2, PlayerPrefs.GetInt("specialdealoffercloseonce"));
        Assert.DoesNotContain("specialoffer.earth", printed);
    }

    [Fact]
    public void ExchangeStepGoesOneToTwentyOneThenBackToOne()
    {
        Scene scene = Play.Open("gamescore=\"1000\"");
        string[] shown = new string[23];
        for (int i = 0; i < shown.Length; i++)
        {
            // Each click advances the step before the label is read. So the first read already
            // shows 0 %, and read i shows 5 × (i mod 21) %: read 20 is 100 %, read 21 wraps to 0 %
            // and read 22 is 5 %.
            scene.Click("marsExchangeConvetUPClick");
            shown[i] = scene.Text("marsExchangeLabel");
        }
        Assert.Equal(new[] { "0 %", "5 %", "10 %" }, shown.Take(3));
        Assert.Equal("100 %", shown[20]);
        Assert.Equal(new[] { "0 %", "5 %" }, shown.Skip(21));
    }

    [Fact]
    public void EachOpeningMovesToTheNextStageAndStaysOnTheLast()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "specialdealoffercloseonce=3", "bestdealBrought=1", "starterpackBrought=1",
            "autoclickerlifeonce=1");
        scene.Click("specialDealPopupClick");
        // Stage 3 advances to 4 on opening. The loop then shows the counter holding at 4 with
        // deal4 on every reopening, and the seasonal counter likewise holds at 6 with deal10.
        Assert.Equal(4, PlayerPrefs.GetInt("specialdealoffercloseonce"));
        for (int i = 0; i < 2; i++)
        {
            scene.Find("specialDealPopup").SetActive(false);
            scene.Click("specialDealPopupClick");
            Assert.Equal(new[] { "deal4" }, ShownCards(scene));
            Assert.Equal(4, PlayerPrefs.GetInt("specialdealoffercloseonce"));
        }

        scene = Play.Open("gamescore=\"1000\"", "showchristmasdeal=1", "specialdealoffercloseoncechristmas=6");
        scene.Click("specialDealPopupClick");
        Assert.Equal(new[] { "deal10" }, ShownCards(scene));
        Assert.Equal(6, PlayerPrefs.GetInt("specialdealoffercloseoncechristmas"));
    }

    [Fact]
    public void OwningEverySeasonalItemEndsTheSeasonAndTheNextOpeningIsRegular()
    {
        Scene scene = Play.Open("gamescore=\"1000\"", "showchristmasdeal=1", "specialdealoffercloseoncechristmas=6",
            "doublespecialdealoiltycoon=1", "coolchristmasdealoiltycoon=1", "specialdealoffercloseonce=1");
        scene.Click("specialDealPopupClick");
        Assert.True(scene.Shown("specialDealPopup"));
        // With both seasonal items owned, this opening still shows the popup but clears the
        // seasonal flag, so the next opening picks one of the four regular cards.
        Assert.Equal(0, PlayerPrefs.GetInt("showchristmasdeal"));
        scene.Find("specialDealPopup").SetActive(false);
        scene.Click("specialDealPopupClick");
        string[] shown = ShownCards(scene);
        Assert.Single(shown);
        Assert.Contains(shown[0], new[] { "deal1", "deal2", "deal3", "deal4" });
    }
}
