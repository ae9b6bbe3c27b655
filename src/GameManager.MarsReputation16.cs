/*
 * Runs a three-stage paid upgrade for the Mars reputation entry stored under PlayerPrefs keys
 * ending in 15 and shown at index 15 of the marsreputation UI arrays. The last stage also unlocks
 * entry 16. All progress lives in PlayerPrefs: marsEliteGrowerClick selects the stage, and
 * marsgamescore holds the spendable balance as a BigInteger string. Each stage rewrites price,
 * level, benefit and marstatalreput, then refreshes the labels from those stored values. The
 * balance check must pass before anything changes; otherwise only the store popup opens. Other
 * GameManager members shown only by name, such as commonCashMissionmars, marscommonReputation,
 * Calculations and CalculationBelow, are called at fixed points in each stage.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler. Each successful call advances marsEliteGrowerClick by exactly one, from 0 up
    /// to 3. Once the counter reaches 3 no branch matches, so later clicks change nothing and do
    /// not open the store popup either. Stored strings are read with BigInteger.Parse, so a score
    /// or price key holding non-integer text makes Parse throw.
    /// </summary>
    public void marsReputation16Click()
    {
        // The entry can be bought only after marsreputationlock15 has been set to 1. GetInt
        // returns 0 for a missing key, so without that flag the click is ignored entirely.
        if (PlayerPrefs.GetInt("marsreputationlock15") == 1)
        {
            // Stage 0 → level 1. Every stage keeps the same order: check funds, call
            // commonCashMissionmars, deduct, refresh the score label, record the level, fire a
            // one-time analytics event, set the next price and benefit, then update the highlight
            // boxes and totals.
            if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 0)
            {
                // The comparison uses BigInteger, so balances and prices far beyond long range
                // still compare exactly; a balance equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    // This is called before the deduction. The subtraction below re-reads
                    // marsgamescore after this call rather than reusing the value parsed for the
                    // check.
                    commonCashMissionmars();
                    // marsScoreLeft is a shared field of the class and is overwritten on every
                    // purchase. The check above guarantees score ≥ price, so the result is never
                    // negative, e.g. 5000 − 1200 = 3800.
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    // The formatter is chosen by the length of the stored string. Up to six digits
                    // (e.g. 999999) go through CalculationBelow; seven or more (e.g. 1000000) go
                    // through Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level is stored as a string and the label is filled from the stored
                    // value, so the display matches what was saved.
                    PlayerPrefs.SetString("marsreputationLevel15", "1");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");

                    // The per-level flag makes the custom analytics event fire only the first time
                    // this level is reached on this save.
                    if (PlayerPrefs.GetInt("R16.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R16.mars.lvl_1");
                        PlayerPrefs.SetInt("R16.mars.lvl_1", 1);
                    }


                    // After level 1 the next price is twice the price just paid, e.g. 1200 → 2400.
                    // The new value is saved before Calculations formats it for the price label.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice15", doubledPrice.ToString());
                    marsreputationPrice[15].text = Calculations(PlayerPrefs.GetString("marsreputationPrice15"));
                    // The benefit text is a fixed literal per stage and is not computed from the
                    // price. The bonus branches below only append a percentage to it for display.
                    PlayerPrefs.SetString("marsreputationBenifit15", "2.4AA");
                    // marsbongBarValue0 picks the displayed bonus suffix: 4 → +20 %, 3 → +15 %, 2
                    // → +10 %, 1 → +5 %. Any other value, including 0 for a missing key, shows the
                    // bare benefit. The stored benefit string itself is not changed by these
                    // branches.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        // The value written just above is "2.4AA", so in this stage the Completed
                        // test is false and the else branch sets the text. The Completed path is
                        // taken only when the stored benefit contains Completed, as in the final
                        // stage.
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            // In the Completed case the label's localization term is switched
                            // instead of writing text directly, and the per-click benefit object
                            // is hidden.
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        // This is the +15 % case. Its structure matches the other bar values; only
                        // the appended text differs.
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 5 %";
                        }
                    }
                    else
                    {
                        // Fallback for every bar value outside 1–4. It runs the same Completed
                        // test, but the text carries no percentage.
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15");
                        }
                    }
                    // Hides all 29 highlight boxes, indices 0–28, so only the one enabled next
                    // stays visible. The array must hold at least 29 entries or this loop throws
                    // IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // While entry 15 still has stages left, its own box is the highlighted one.
                    marsreputationTransperntBox[15].gameObject.SetActive(true);
                    // marstatalreput is overwritten with a fixed value for this stage, not added
                    // to. The total shown therefore depends only on the stage reached.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000");
                    // The stage counter advances only after the purchase has succeeded, and that
                    // is what sends the next click into the level-2 branch.
                    PlayerPrefs.SetInt("marsEliteGrowerClick", 1);
                    // This is called after marstatalreput and the stage counter are saved, so it
                    // reads this stage's values.
                    marscommonReputation();
                    // The territory label is set from the stored total after marscommonReputation
                    // returns.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // Not enough balance: nothing is deducted or saved, the stage counter stays
                    // the same, and only the store popup is shown.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 1)
            {
                // Stage 1 → level 2. It follows the same steps as stage 0 with its own price rule,
                // benefit and total.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    commonCashMissionmars();
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel15", "2");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");

                    if (PlayerPrefs.GetInt("R16.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R16.mars.lvl_2");
                        PlayerPrefs.SetInt("R16.mars.lvl_2", 1);
                    }

                    // The level-2 price grows by 2.5×, done as ×25 then ÷10 in integers so no
                    // floating point is involved. BigInteger.Divide truncates toward zero, e.g.
                    // 2400 → 60000 → 6000, while 2401 → 60025 → 6002.
                    BigInteger multipliedPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")), BigInteger.Parse("25"));

                    BigInteger nextPrice = BigInteger.Divide(multipliedPrice, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice15", nextPrice.ToString());

                    marsreputationPrice[15].text = Calculations(PlayerPrefs.GetString("marsreputationPrice15"));

                    // "6AA" does not contain Completed, so the branches below take their
                    // text-setting else paths.
                    PlayerPrefs.SetString("marsreputationBenifit15", "6AA");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15");
                        }
                    }
                    // Same reset as stage 0: every box is hidden first so that only index 15 ends
                    // up highlighted.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[15].gameObject.SetActive(true);
                    // Same fixed-total rule as stage 0, using this stage's value.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000");
                    // Counter value 2 routes the next click to the final stage.
                    PlayerPrefs.SetInt("marsEliteGrowerClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 2)
            {
                // Stage 2 → level 3, the final stage of entry 15, which also unlocks entry 16.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    commonCashMissionmars();
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel15", "3");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");

                    if (PlayerPrefs.GetInt("R16.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R16.mars.lvl_3");
                        PlayerPrefs.SetInt("R16.mars.lvl_3", 1);
                    }

                    // Entry 15 has no further purchase, so the price key becomes the literal "-"
                    // and is shown as-is without Calculations. This works only because the counter
                    // set below keeps this method from parsing price15 again.
                    PlayerPrefs.SetString("marsreputationPrice15", "-");
                    marsreputationPrice[15].text = PlayerPrefs.GetString("marsreputationPrice15");

                    // Storing "Completed" makes every bar-value branch below take its Completed
                    // path. The label switches to the localized completed term and the per-click
                    // object is hidden.
                    PlayerPrefs.SetString("marsreputationBenifit15", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15");
                        }
                    }
                    // All boxes are cleared again, but this time the highlight moves to box 16,
                    // the entry being unlocked.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[16].gameObject.SetActive(true);
                    // Fixed total for the final stage, overwriting the earlier stage values.
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000");
                    // Counter value 3 matches no branch at the top, so entry 15 stops responding
                    // to clicks after this.
                    PlayerPrefs.SetInt("marsEliteGrowerClick", 3);
                    // Sets entry 16's lock flag to 1. This is the same kind of flag this method
                    // checks for entry 15 before doing anything.
                    PlayerPrefs.SetInt("marsreputationlock16", 1);
                    // Unlike stages 0 and 1, the territory label is updated here, before
                    // marscommonReputation. That call runs only at the end of this branch, once
                    // entry 16 is set up.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                    // Entry 16 starts at level 0, and its label is filled from the stored value.
                    PlayerPrefs.SetString("marsreputationLevel16", "0");
                    marsreputationLevel[16].text = PlayerPrefs.GetString("marsreputationLevel16");
                    // The existing price of entry 16 is parsed and saved back unchanged in value.
                    // This rewrites it in BigInteger's canonical form, e.g. "0012" becomes "12".
                    // This method never sets that key, so it must already hold a valid integer
                    // string or Parse throws.
                    BigInteger unlockedPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16"));
                    PlayerPrefs.SetString("marsreputationPrice16", unlockedPrice.ToString());
                    marsreputationPrice[16].text = Calculations(PlayerPrefs.GetString("marsreputationPrice16"));
                    // Starting benefit of entry 16. It is displayed with the same bar-value suffix
                    // rule used for entry 15.
                    PlayerPrefs.SetString("marsreputationBenifit16", "12AA");
                    // "12AA" does not contain Completed, so each bar-value case sets the text with
                    // its percentage suffix.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16");
                        }
                    }
                    // Hides entry 16's lock overlay and shows its benefit label, so the unlocked
                    // entry becomes visible and usable.
                    marsreputationLock[16].gameObject.SetActive(false);
                    marsreputationBenifit[16].gameObject.SetActive(true);
                    // Runs last, after both entries' values have been saved.
                    marscommonReputation();
                }
                else
                {
                    // Same failure path as the other stages: no state changes and only the store
                    // popup is shown.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
