/*
 * Handles a purchase click on the Mars reputation upgrade at index 4. That upgrade has three paid
 * levels, and the last one unlocks the upgrade at index 5. All progress lives in PlayerPrefs:
 * "marsRunnerClick" holds this upgrade's level (0, 1, 2, then 3 when finished), and
 * "marsgamescore" and "marsreputationPrice4" hold decimal strings that are parsed as BigInteger.
 * Each level runs the same steps in order: check the score covers the price, run
 * commonCashMissionmars, deduct the price, refresh the score label, record the level, advance the
 * price, rebuild the benefit label, move the highlight box, then save the territory total and call
 * marscommonReputation.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless "marsreputationlock4" is 1. After the third purchase marsRunnerClick
    /// becomes 3, which matches no branch, so later clicks are ignored. That also keeps
    /// BigInteger.Parse away from the price, which is then "-" and would throw a FormatException.
    /// </summary>
    public void marsReputation05Click()
    {
        // The upgrade stays inert until this flag is 1. The final branch below sets the matching
        // flag "marsreputationlock5" for the next upgrade.
        if(PlayerPrefs.GetInt("marsreputationlock4") == 1)
        {
            // Level 0 to 1. Only one level is bought per click because these are else-if branches,
            // even though each branch raises marsRunnerClick before it ends.
            if (PlayerPrefs.GetInt("marsRunnerClick") == 0)
            {
                // Both strings are parsed as arbitrary-size integers, so the comparison holds for
                // scores far beyond long range. Equality is enough to buy: a score of 5000 against
                // a price of 5000 succeeds and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    // commonCashMissionmars runs before the deduction, so at that point the stored
                    // score still includes the price about to be paid.
                    commonCashMissionmars();
                    // marsScoreLeft is a field, so the post-payment balance outlives this call.
                    // The check above keeps the subtraction from going negative.
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    // The formatter depends on the digit count of the new balance: "999999" (6
                    // characters) goes to CalculationBelow, while "1000000" (7 characters) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level is saved as a string and the label is filled from the saved value,
                    // so the label mirrors what is stored.
                    PlayerPrefs.SetString("marsreputationLevel4", "1");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");
                    // The stored flag lets this analytics event send only the first time level 1
                    // is bought. Any later purchase of the same level skips it.
                    if (PlayerPrefs.GetInt("R5.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R5.mars.lvl_1");
                        PlayerPrefs.SetInt("R5.mars.lvl_1", 1);
                    }
                    // The level-2 price is twice the current price, e.g. 5000 becomes 10000.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice4", doubledPrice.ToString());
                    // The price label always goes through Calculations whatever its length, unlike
                    // the score label, which switches formatter at six characters.
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));
                    // The benefit text is a fixed string for each level, not derived from the
                    // price.
                    PlayerPrefs.SetString("marsreputationBenifit4", "24K");
                    // marsbongBarValue0 picks the suffix: 4 gives " + 20 %", 3 gives " + 15 %", 2
                    // gives " + 10 %", 1 gives " + 5 %", and any other value gives no suffix.
                    // Since the benefit was just set to "24K", the text path runs, so a value of 3
                    // shows "24K + 15 %".
                    if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if(PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            // Setting the I2 Localize term makes the label show the localized
                            // "completed" text rather than a literal string. The per-click benefit
                            // object is hidden alongside it.
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                    {
                        marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4");
                    }
                    // Hides the highlight box on all 29 entries, then shows only this upgrade's
                    // box. The array must hold at least 29 entries, or the loop throws
                    // IndexOutOfRangeException.
                    for(int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[4].gameObject.SetActive(true);
                    // The territory total is written as a fixed value per level (12000 here, 24000
                    // and 60000 later). It replaces the stored total rather than adding to it.
                    PlayerPrefs.SetString("marstatalreput", "12000");
                    // Advancing the counter here is what routes the next click into the level-2
                    // branch.
                    PlayerPrefs.SetInt("marsRunnerClick", 1);
                    // marscommonReputation runs after the total and counter are saved and before
                    // the territory label reads the total back. The label therefore shows whatever
                    // value is stored once that call returns.
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // With too little score nothing is charged or saved; only the store popup
                    // opens.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsRunnerClick") == 1)
            {
                // Level 1 to 2. The steps match level 1, but with a different price rule, benefit
                // text, territory total and analytics flag.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    commonCashMissionmars();
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel4", "2");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");
                    if (PlayerPrefs.GetInt("R5.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R5.mars.lvl_2");
                        PlayerPrefs.SetInt("R5.mars.lvl_2", 1);
                    }
                    // The price grows by 2.5 times in integer math: multiply by 25, then divide by
                    // 10, which truncates. So 10000 becomes 25000, but 3 becomes 75 / 10 = 7.
                    // Multiplying before dividing keeps precision that dividing first would lose.
                    BigInteger nextPrice = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")) * BigInteger.Parse("25")) / BigInteger.Parse("10");
                    PlayerPrefs.SetString("marsreputationPrice4", nextPrice.ToString());
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));
                    // "60K" also contains no "Completed", so the suffix rules below add the
                    // percentage text exactly as at level 1.
                    PlayerPrefs.SetString("marsreputationBenifit4", "60K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                    {
                        marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[4].gameObject.SetActive(true);
                    // Level 2 stores a total of 24000, again overwriting the earlier value.
                    PlayerPrefs.SetString("marstatalreput", "24000");
                    // Counter 2 sends the next click to the final paid level.
                    PlayerPrefs.SetInt("marsRunnerClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsRunnerClick") == 2)
            {
                // Level 2 to 3, the last paid level. Besides the usual steps, it finishes this
                // upgrade and sets up the one at index 5.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    commonCashMissionmars();
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel4", "3");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");
                    if (PlayerPrefs.GetInt("R5.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R5.mars.lvl_3");
                        PlayerPrefs.SetInt("R5.mars.lvl_3", 1);
                    }
                    // The price becomes the placeholder "-" and is shown as is. In this method,
                    // Calculations is only given numeric strings.
                    PlayerPrefs.SetString("marsreputationPrice4", "-");
                    marsreputationPrice[4].text = PlayerPrefs.GetString("marsreputationPrice4");
                    // With "Completed" stored, every marsbongBarValue0 case below takes the
                    // Contains path. The label switches to the localized completed term whatever
                    // that value is.
                    PlayerPrefs.SetString("marsreputationBenifit4", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                    {
                        marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to index 5 instead of staying on this finished upgrade.
                    marsreputationTransperntBox[5].gameObject.SetActive(true);
                    // Counter 3 matches no branch, so further clicks on this upgrade do nothing.
                    PlayerPrefs.SetInt("marsRunnerClick", 3);
                    // Sets the lock flag for index 5 to 1, the same kind of flag this method
                    // requires for index 4.
                    PlayerPrefs.SetInt("marsreputationlock5", 1);
                    // Unlike the earlier levels, the territory label is refreshed here before
                    // marscommonReputation, which runs last, after the index-5 entry is set up.
                    PlayerPrefs.SetString("marstatalreput", "60000");
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    // Index 5 starts at level "0", shown straight from the stored value.
                    PlayerPrefs.SetString("marsreputationLevel5", "0");
                    marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");
                    // "marsreputationPrice5" must already hold a numeric string here, or
                    // BigInteger.Parse throws a FormatException and the steps after it never run.
                    BigInteger unlockedPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
                    PlayerPrefs.SetString("marsreputationPrice5", unlockedPrice.ToString());
                    marsreputationPrice[5].text = Calculations(PlayerPrefs.GetString("marsreputationPrice5"));
                    // Index 5 begins with a benefit of "120K" and uses the same suffix rules as
                    // index 4.
                    PlayerPrefs.SetString("marsreputationBenifit5", "120K");
                    // The suffix rules repeat those used for index 4. With "120K" the text path
                    // runs, so a marsbongBarValue0 of 4 shows "120K + 20 %".
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                    {
                        marsreputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[5].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5");
                    }
                    // Hides the lock overlay and shows the benefit label for index 5, so the newly
                    // unlocked upgrade displays its level, price and benefit.
                    marsreputationLock[5].gameObject.SetActive(false);
                    marsreputationBenifit[5].gameObject.SetActive(true);
                    // marscommonReputation comes last in this branch, after every index-5 value
                    // has been written.
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
