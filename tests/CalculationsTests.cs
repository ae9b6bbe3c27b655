/*
 * Checks GameManager's number text: under a million every digit stays, with comma separators, and
 * above that the value is cut, not rounded, to two decimals of its unit.
 */
using Xunit;

public class CalculationsTests
{
    [Fact]
    public void ShortNumbersKeepEveryDigitWithSeparators()
    {
        GameManager game = new Scene().game;
        Assert.Equal("0", game.Calculations("0"));
        Assert.Equal("999,999", game.Calculations("999999"));
        Assert.Equal("2,250", game.CalculationBelow("2250"));
    }

    [Fact]
    public void LongNumbersAreCutToTwoDecimalsOfTheirUnit()
    {
        GameManager game = new Scene().game;
        Assert.Equal("1.00 Million", game.Calculations("1000000"));
        Assert.Equal("12.34 Billion", game.Calculations("12345678901"));
        Assert.Equal("999.99 Trillion", game.Calculations("999999999999999"));
        // Letter units follow Trillion, one per thousandfold step: AA is 10^15, so 12 × 10^27 is
        // AE and 10^93 is BA.
        Assert.Equal("2.40AA", game.Calculations("2400000000000000"));
        Assert.Equal("12.00AE", game.Calculations("12" + new string('0', 27)));
        Assert.Equal("1.00BA", game.Calculations("1" + new string('0', 93)));
    }
}
