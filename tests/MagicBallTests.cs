/*
 * Opens a saved game, clicks the magic ball and checks the offer text for the saved stage in the
 * chosen language, or that the popup stays closed when the offer is hidden.
 */
using Xunit;

public class MagicBallTests
{
    [Fact]
    public void OfferForTheSavedStageInThePlayersLanguage()
    {
        Scene scene = Play.Open("gamescore=\"12345\"", "magicautoclickonce=6");
        I2.Loc.LocalizationManager.CurrentLanguageCode = "es";
        string output = Output.Of(() => scene.Click("MagicBallClick"));
        Assert.True(scene.Shown("MagicBallPopUp"));
        // Stage 6 offers 30% of the balance, truncated: 0.3 × 12345 = 3703.5 shows as $ 3,703.
        Assert.Equal("ganar $ 3,703 ¡para ver!", scene.Text("magicballLabel"));
        Assert.Contains("magicball.earth", output);

        scene = Play.Open("gamescore=\"12345\"", "magicautoclickonce=4");
        I2.Loc.LocalizationManager.CurrentLanguageCode = "es";
        scene.Click("MagicBallClick");
        Assert.Equal("Ver un anuncio para ganar 25% de aumento\nCapacidad del pozo de petróleo durante 2 horas", scene.Text("magicballLabel"));

        scene = Play.Open("gamescore=\"12345\"", "magicautoclickonce=5");
        I2.Loc.LocalizationManager.CurrentLanguageCode = "es";
        scene.Click("MagicBallClick");
        Assert.Equal("Ver un anuncio para ganar 25% de aumento\nPozo de petróleo por hora durante 2 horas", scene.Text("magicballLabel"));
    }

    [Fact]
    public void PopupStaysShutWhileTheOfferIsHiddenButTheTapIsCounted()
    {
        // With magicballshow=1 the popup stays closed and its label stays empty, yet the tap still
        // writes both event names to the output. It also shows storeTransperntBox[10] inside the
        // store panel, which the test activates first.
        Scene scene = Play.Open("gamescore=\"12345\"", "magicballshow=1");
        scene.Find("store").SetActive(true);
        string output = Output.Of(() => scene.Click("MagicBallClick"));
        Assert.False(scene.Shown("MagicBallPopUp"));
        Assert.Equal("", scene.Text("magicballLabel"));
        Assert.True(scene.Shown("storeTransperntBox[10]"));
        Assert.Contains("magicball.earth", output);
        Assert.Contains("watchanad.earth", output);
    }
}
