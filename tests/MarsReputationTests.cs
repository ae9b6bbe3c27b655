// Mars reputation upgrades.
using UnityEngine;
using Xunit;

/// <summary>
/// Buys levels of Mars reputation upgrades, which cost marsgamescore and add territory income, and
/// checks prices, benefits, unlock keys and the store fallback.
/// </summary>
public class MarsReputationTests
{
    /// <summary>
    /// Upgrade 1 starts at 100, so 10000 drops to 9900. Its level counter is marsStudentClick, and
    /// the next price shows as 200.
    /// </summary>
    [Fact]
    public void FirstUpgradeBuysLevel1()
    {
        Scene scene = Play.Open("marsgamescore=\"10000\"");
        scene.Click("marsReputation01Click");

        Assert.Equal("9900", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("M 9,900", scene.Text("marsgameScoreLabel"));
        Assert.Equal("1", scene.Text("marsreputationLevel[0]"));
        Assert.Equal("200", scene.Text("marsreputationPrice[0]"));
        Assert.Equal("2", scene.Text("marsreputationBenifit[0]"));
        Assert.Equal("M 1", scene.Text("marsterrotoryLabel"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsStudentClick"));
    }

    /// <summary>
    /// Three levels cost 100 + 200 + 500 = 800, leaving 9200. The maxed upgrade shows - and the
    /// Extras/completed term, and marsreputationlock1 opens upgrade 2 at 1,000. A fourth click
    /// spends nothing, keeps the counter at 3 and opens no store.
    /// </summary>
    [Fact]
    public void ThirdLevelUnlocksUpgrade2AndAFourthClickDoesNothing()
    {
        Scene scene = Play.Open("marsgamescore=\"10000\"");
        scene.Click("marsReputation01Click");
        scene.Click("marsReputation01Click");
        scene.Click("marsReputation01Click");

        Assert.Equal("9200", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("-", scene.Text("marsreputationPrice[0]"));
        Assert.Equal("Extras/completed", scene.Term("marsreputationBenifit[0]"));
        Assert.Equal("M 6", scene.Text("marsterrotoryLabel"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsreputationlock1"));
        Assert.Equal("1,000", scene.Text("marsreputationPrice[1]"));
        Assert.Equal("12", scene.Text("marsreputationBenifit[1]"));
        Assert.True(scene.Shown("marsreputationBenifit[1]"));

        scene.Click("marsReputation01Click");
        Assert.Equal("9200", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal(3, PlayerPrefs.GetInt("marsStudentClick"));
        Assert.False(scene.Shown("marsstorePopUp"));
    }

    /// <summary>
    /// marsInternClick=2 means two levels of upgrade 4 are bought. A balance equal to the 6250
    /// price is enough for the third. Upgrade 5 then shows its 1.00 Million first price, though no
    /// pref holds it.
    /// </summary>
    [Fact]
    public void UnlockingTheNextUpgradeShowsItsFirstPriceThatTheGameNeverSaved()
    {
        Scene scene = Play.Open("marsInternClick=2", "marsreputationlock3=1", "marsreputationPrice3=\"6250\"", "marsgamescore=\"6250\"");
        scene.Click("marsReputation04Click");

        Assert.Equal(1, PlayerPrefs.GetInt("marsreputationlock4"));
        Assert.Equal("1.00 Million", scene.Text("marsreputationPrice[4]"));
    }

    /// <summary>
    /// Opens the given prefs and buys one level through the named click handler.
    /// </summary>
    static Scene OpenAndBuyLevel1(string handler, string[] prefs)
    {
        Scene scene = Play.Open(prefs);
        scene.Click(handler);
        return scene;
    }

    /// <summary>
    /// marsreputationlockN unlocks upgrade N+1, and marsreputationPriceN holds that upgrade's
    /// price, so lock3 and Price3 set up upgrade 4. Each step of marsbongBarValue0 adds 5 % to the
    /// benefit text: 1, 2, 3 and 4 give 5, 10, 15 and 20 %.
    /// </summary>
    [Fact]
    public void Upgrade4BuysItsLevelsAndUnlocksUpgrade5()
    {
        Scene scene = OpenAndBuyLevel1("marsReputation04Click", new[] { "marsgamescore=\"100000\"", "marsreputationlock3=1", "marsreputationPrice3=\"1000\"", "marsreputationPrice4=\"10000\"", "marsbongBarValue0=1" });
        Assert.Equal("1", scene.Text("marsreputationLevel[3]"));
        Assert.EndsWith(" + 5 %", scene.Text("marsreputationBenifit[3]"));

        scene.Click("marsReputation04Click");
        scene.Click("marsReputation04Click");
        Assert.Equal("3", scene.Text("marsreputationLevel[3]"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsreputationlock4"));
        Assert.Equal("12K + 5 %", scene.Text("marsreputationBenifit[4]"));
        // Three levels of upgrade 4 bring the territory to M 6,000.
        Assert.Equal("M 6,000", scene.Text("marsterrotoryLabel"));
    }

    [Fact]
    public void Upgrade5BuysItsLevelsAndUnlocksUpgrade6()
    {
        // Upgrade 5's prices are ten times upgrade 4's, and so is the next benefit shown: 120K
        // against 12K.
        Scene scene = OpenAndBuyLevel1("marsReputation05Click", new[] { "marsgamescore=\"1000000\"", "marsreputationlock4=1", "marsreputationPrice4=\"10000\"", "marsreputationPrice5=\"100000\"", "marsbongBarValue0=2" });
        Assert.Equal("1", scene.Text("marsreputationLevel[4]"));
        Assert.EndsWith(" + 10 %", scene.Text("marsreputationBenifit[4]"));

        scene.Click("marsReputation05Click");
        scene.Click("marsReputation05Click");
        Assert.Equal("3", scene.Text("marsreputationLevel[4]"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsreputationlock5"));
        Assert.Equal("120K + 10 %", scene.Text("marsreputationBenifit[5]"));
    }

    [Fact]
    public void Upgrade16BuysItsLevelsAndUnlocksUpgrade17()
    {
        Scene scene = OpenAndBuyLevel1("marsReputation16Click", new[] { "marsgamescore=\"100000000000000000\"", "marsreputationlock15=1", "marsreputationPrice15=\"1000000000000000\"", "marsreputationPrice16=\"10000000000000000\"", "marsbongBarValue0=3" });
        Assert.Equal("1", scene.Text("marsreputationLevel[15]"));
        Assert.EndsWith(" + 15 %", scene.Text("marsreputationBenifit[15]"));

        scene.Click("marsReputation16Click");
        scene.Click("marsReputation16Click");
        Assert.Equal("3", scene.Text("marsreputationLevel[15]"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsreputationlock16"));
        Assert.EndsWith(" + 15 %", scene.Text("marsreputationBenifit[16]"));
        Assert.True(scene.Shown("marsreputationBenifit[16]"));
    }

    [Fact]
    public void Upgrade28BuysItsLevelsAndUnlocksUpgrade29()
    {
        Scene scene = OpenAndBuyLevel1("marsReputation28Click", new[] { "marsgamescore=\"100000000000000000000000000000\"", "marsreputationlock27=1", "marsreputationPrice27=\"1000000000000000000000000000\"", "marsreputationPrice28=\"10000000000000000000000000000\"", "marsbongBarValue0=4" });
        Assert.Equal("1", scene.Text("marsreputationLevel[27]"));
        Assert.EndsWith(" + 20 %", scene.Text("marsreputationBenifit[27]"));

        scene.Click("marsReputation28Click");
        scene.Click("marsReputation28Click");
        Assert.Equal("3", scene.Text("marsreputationLevel[27]"));
        Assert.Equal(1, PlayerPrefs.GetInt("marsreputationlock28"));
        Assert.EndsWith(" + 20 %", scene.Text("marsreputationBenifit[28]"));
        // A territory of 6 × 10^27 prints in letter units as 6.00AE.
        Assert.Equal("M 6.00AE", scene.Text("marsterrotoryLabel"));
    }

    /// <summary>
    /// A balance of 99 is one short of the 100 price. The store opens, nothing is spent or counted,
    /// and only the price is written.
    /// </summary>
    [Fact]
    public void TooLittleMarsMoneyOpensTheStoreAndSpendsNothing()
    {
        Scene scene = Play.Open("marsgamescore=\"99\"");
        scene.Click("marsReputation01Click");

        Assert.True(scene.Shown("marsstorePopUp"));
        Assert.Equal("99", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("100", PlayerPrefs.GetString("marsreputationPrice0"));
        Assert.Equal(0, PlayerPrefs.GetInt("marsStudentClick"));
        Assert.False(PlayerPrefs.HasKey("marsreputationLevel0"));
    }

    /// <summary>
    /// Without marsreputationlock3, the upgrade 4 click does nothing and does not even open the
    /// store.
    /// </summary>
    [Fact]
    public void LockedUpgradeIgnoresTheClick()
    {
        Scene scene = Play.Open("marsgamescore=\"100000\"", "marsreputationPrice3=\"1000\"");
        scene.Click("marsReputation04Click");

        Assert.Equal("100000", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("marsInternClick"));
        Assert.False(scene.Shown("marsstorePopUp"));
    }

    /// <summary>
    /// Level 2 costs the saved 101, and the next price is 2.5 × 101 = 252.5, truncated to 252.
    /// </summary>
    [Fact]
    public void Level2PriceRisesByTwoAndAHalfTruncated()
    {
        Scene scene = Play.Open("marsgamescore=\"10000\"", "marsStudentClick=1", "marsreputationPrice0=\"101\"");
        scene.Click("marsReputation01Click");

        Assert.Equal("9899", PlayerPrefs.GetString("marsgamescore"));
        Assert.Equal("252", scene.Text("marsreputationPrice[0]"));
        Assert.Equal("6", scene.Text("marsreputationBenifit[0]"));
        Assert.Equal("M 2", scene.Text("marsterrotoryLabel"));
    }

    /// <summary>
    /// With mission 5 done, the cash mission completes on the 50000 balance held before the 100
    /// purchase. The popup then hides within 3 seconds.
    /// </summary>
    [Fact]
    public void CashMissionSeesTheBalanceBeforeThePurchase()
    {
        Scene scene = Play.Open("marsgamescore=\"50000\"", "completedmission5=1");
        scene.Click("marsReputation01Click");

        Assert.True(scene.Shown("missionPopup"));
        Assert.Equal("Missions/mission6task2", scene.Term("missionPopupLabel"));
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission6task2"));
        Assert.Equal(1, PlayerPrefs.GetInt("completed16"));
        Assert.Equal("49900", PlayerPrefs.GetString("marsgamescore"));
        scene.Wait(3);
        Assert.False(scene.Shown("missionPopup"));
    }

    /// <summary>
    /// A missionNexttimerbuffer of 60 holds the popup back. Without completedmission5 the mission
    /// neither shows nor sets completed16.
    /// </summary>
    [Fact]
    public void CashMissionWaitsForItsMissionBeforeAndTheCooldown()
    {
        Scene scene = Play.Open("marsgamescore=\"50000\"", "completedmission5=1", "missionNexttimerbuffer=60");
        scene.Click("marsReputation01Click");
        Assert.False(scene.Shown("missionPopup"));

        scene = Play.Open("marsgamescore=\"50000\"");
        scene.Click("marsReputation01Click");
        Assert.False(scene.Shown("missionPopup"));
        Assert.Equal(0, PlayerPrefs.GetInt("completed16"));
    }
}
