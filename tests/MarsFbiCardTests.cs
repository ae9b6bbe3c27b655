/*
 * Draws Mars FBI cards by number and checks the sprite, text and button each card sets up, along
 * with what the green button pays or charges.
 */
using UnityEngine;
using Xunit;

public class MarsFbiCardTests
{
    [Fact]
    public void DrawnBonusCardShowsItsAmountAndTheGreenButtonPaysIt()
    {
        // Card 2 fills marsfbicards[1] and [5] and offers a bonus of M 500 on the 2000 balance.
        // The green button adds it: 2000 + 500 = 2500.
        Scene scene = Play.Open("marsgamescore=\"2000\"", "wildcards=3");
        scene.Click("marsCommonFbiClicks:2");
        Assert.Equal("2", scene.Sprite("marsfbicards[1]"));
        Assert.Equal("2", scene.Sprite("marsfbicards[5]"));
        Assert.True(scene.Shown("marsfbiGreenBtn"));
        Assert.Equal("Extras/miracle", scene.Term("marsFBIScene2Label"));
        Assert.Contains("M 500", scene.Text("marsgreenLabel"));

        string output = Output.Of(() => scene.Click("marsfbicardGreenBtnclick"));
        Assert.Equal("2500", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("M 2,500", scene.Text("marsgameScoreLabel"));
        Assert.True(scene.Shown("marsfbiclaimReward"));
        Assert.Contains("claimbonus.mars", output);
    }

    [Fact]
    public void WildcardCardChargesOnlyWhenThePlayerHasEnough()
    {
        // Card 1 leaves all 4 wildcards in place and moves on to marsfbiScene3. Card 5 takes 3 of
        // them, leaving X 1.
        Scene scene = Play.Open("marsgamescore=\"2000\"", "wildcards=4");
        scene.Click("marsCommonFbiClicks:1");
        scene.Click("marsfbicardGreenBtnclick");
        Assert.Equal(4, PlayerPrefs.GetInt("wildcards"));
        Assert.True(scene.Shown("marsfbiScene3"));
        Assert.False(scene.Shown("marsfbiGreen"));

        scene.Click("marsCommonFbiClicks:5");
        scene.Click("marsfbicardGreenBtnclick");
        Assert.Equal(1, PlayerPrefs.GetInt("wildcards"));
        Assert.Equal("X 1", scene.Text("marswildcardLabel"));
        Assert.True(scene.Shown("marsfbiGreen"));
    }

    [Fact]
    public void CardOutsideOneToFiveChangesNothingAndTheGreenButtonIgnoresIt()
    {
        // Card 6 is outside the card range. The slot sprite stays empty, and the green button
        // neither shows nor changes the wildcards or the balance.
        Scene scene = Play.Open("marsgamescore=\"2000\"", "wildcards=9");
        scene.Click("marsCommonFbiClicks:6");
        scene.Click("marsfbicardGreenBtnclick");
        Assert.Equal("", scene.Sprite("marsfbicards[5]"));
        Assert.Equal(9, PlayerPrefs.GetInt("wildcards"));
        Assert.Equal("2000", PlayerPrefs.GetString("marsgamescore"));
        Assert.False(scene.Shown("marsfbiGreenBtn"));
    }
}
