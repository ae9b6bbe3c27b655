/*
 * Runs one purchase step of the Mars reputation row at index 3 when that row is tapped. The saved
 * step counter marsInternClick picks the step: 0 buys level 1, 1 buys level 2, and 2 buys the last
 * level and unlocks row 4. Each paid step checks the saved Mars score against the row's saved
 * price and then deducts it. It then writes the new level, price, benefit and reputation total
 * back to PlayerPrefs and refreshes the matching labels from those saved values. If the score is
 * too low, the store pop-up is shown and no saved value changes.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    #region mars

    /// <summary>
    /// Does nothing until marsreputationlock3 is 1, and does nothing once marsInternClick has
    /// reached 3 or any other value outside 0 to 2. The parses below expect marsgamescore and
    /// marsreputationPrice3 to hold decimal integer strings, because BigInteger.Parse throws on an
    /// empty or non-numeric string.
    /// </summary>
    public void marsReputation04Click()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the row stays inert until another
        // step stores 1 here.
        if (PlayerPrefs.GetInt("marsreputationlock3") == 1)
        {
            // Step 0 to 1: the first paid level of this row.
            if (PlayerPrefs.GetInt("marsInternClick") == 0)
            {
                // The score is allowed to equal the price exactly, which leaves a balance of 0.
                // Both values are reparsed from PlayerPrefs on each tap, so the saved strings are
                // the only source of truth.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {

                    // Called before the deduction below, while marsgamescore still holds the
                    // pre-purchase amount.
                    commonCashMissionmars();

                    // The check above guarantees the result is zero or positive. For example, a
                    // score of 5000 and a price of 1200 leave 3800.
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());

                    // A digit count of 6 or fewer means a balance of at most 999999, which goes
                    // through CalculationBelow. Seven or more digits go through Calculations. The
                    // label always gets the "M " prefix.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    // The level is stored as text and copied straight into the row label, not
                    // computed from the step counter.
                    PlayerPrefs.SetString("marsreputationLevel3", "1");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
                    // The flag key doubles as the event name. The event is sent only the first
                    // time this level is bought, even if progress is later reset to step 0.
                    if (PlayerPrefs.GetInt("R4.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R4.mars.lvl_1");
                        PlayerPrefs.SetInt("R4.mars.lvl_1", 1);

                    }

                    // First increase of this row's price: it doubles. For example, 1200 becomes
                    // 2400.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice3", doubledPrice.ToString());
                    // The price label is formatted from the newly saved value, so it shows the
                    // cost of the next step.
                    marsreputationPrice[3].text = Calculations(PlayerPrefs.GetString("marsreputationPrice3"));

                    // The benefit text is fixed for this level rather than derived from the price
                    // or score.
                    PlayerPrefs.SetString("marsreputationBenifit3", "2.40K");
                    // Maps marsbongBarValue0 to a text bonus suffix: 4 adds " + 20 %", 3 adds " +
                    // 15 %", 2 adds " + 10 %" and 1 adds " + 5 %". Any other value, including 0
                    // for a missing key, shows the bare benefit.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {

                        // The benefit was set to "2.40K" just above, so at this step the text
                        // branch runs. The Completed branch swaps the label to the localized
                        // "Extras/completed" term and hides the per-click label instead.
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 %";
                        }

                    }
                    else
                    {
                        // Fallback for marsbongBarValue0 outside 1 to 4, with no suffix added.
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3");
                        }
                    }


                    // Indices 0 through 28 are hidden first, so the array must hold at least 29
                    // entries or this loop throws. Exactly one highlight box is visible
                    // afterwards.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Re-highlights this row after the reset above.
                    marsreputationTransperntBox[3].gameObject.SetActive(true);

                    // Overwrites the total with a fixed figure for this level rather than adding
                    // to the old one.
                    PlayerPrefs.SetString("marstatalreput", "1200");
                    // The counter advances only inside the success branch, so a failed purchase
                    // can be retried at the same step.
                    PlayerPrefs.SetInt("marsInternClick", 1);
                    // Runs after the level, price, benefit and total for this step have been
                    // saved.
                    marscommonReputation();
                    marsterrotoryLabel.text ="M "+ Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // Not enough score: only the pop-up opens, and the score, price and counter
                    // are left as they were.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsInternClick") == 1)
            {
                // Step 1 to 2, with the same affordability rule as step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {

                    // Called before the score is reduced, the same as in step 0.
                    commonCashMissionmars();

                    // Deducts the price that was doubled at step 0.
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // Second level of this row.
                    PlayerPrefs.SetString("marsreputationLevel3", "2");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
                    // Has its own once-only flag, separate from the level 1 event.
                    if (PlayerPrefs.GetInt("R4.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R4.mars.lvl_2");
                        PlayerPrefs.SetInt("R4.mars.lvl_2", 1);

                    }
                    // Multiplies by 25 and then integer-divides by 10, so the price grows by 2.5
                    // times and any fraction is dropped. For example, 2400 becomes 60000 and then
                    // 6000, and a price of 7 becomes 175 and then 17.
                    BigInteger multipliedPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")), BigInteger.Parse("25"));
                    BigInteger nextPrice = BigInteger.Divide(multipliedPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice3", nextPrice.ToString());
                    marsreputationPrice[3].text = Calculations(PlayerPrefs.GetString("marsreputationPrice3"));

                    // Fixed benefit text for level 2.
                    PlayerPrefs.SetString("marsreputationBenifit3", "6K");
                    // Uses the same bong-bar suffix mapping as step 0, applied to the "6K"
                    // benefit.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 %";
                        }

                    }
                    else
                    {
                        // No suffix for bong-bar values outside 1 to 4.
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3");
                        }
                    }

                    // Same reset as step 0, which requires at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[3].gameObject.SetActive(true);

                    // The total is replaced with 2400, not added to.
                    PlayerPrefs.SetString("marstatalreput", "2400");
                    // Moves to the final step.
                    PlayerPrefs.SetInt("marsInternClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsInternClick") == 2)
            {
                // Step 2 to 3: the last level. It finishes this row and opens row 4.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {

                    commonCashMissionmars();

                    // This is the final charge. It uses the price produced by the multiply-by-25,
                    // divide-by-10 step.
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }



                    // Third and last level of this row.
                    PlayerPrefs.SetString("marsreputationLevel3", "3");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
                    if (PlayerPrefs.GetInt("R4.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R4.mars.lvl_3");
                        PlayerPrefs.SetInt("R4.mars.lvl_3", 1);

                    }
                    // The "-" stored here is no longer a number, so from this point this key must
                    // not be passed to BigInteger.Parse. It is shown raw instead of going through
                    // Calculations.
                    PlayerPrefs.SetString("marsreputationPrice3", "-");
                    marsreputationPrice[3].text = PlayerPrefs.GetString("marsreputationPrice3");

                    // Storing "Completed" makes every bong-bar branch below take its Completed
                    // path. The label shows the localized term and the per-click label is hidden,
                    // whatever marsbongBarValue0 holds.
                    PlayerPrefs.SetString("marsreputationBenifit3", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 %";
                        }

                    }
                    else
                    {
                        // Also takes the Completed path, because the benefit text was just set to
                        // contain it.
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3");
                        }
                    }

                    // Clears every highlight box and then, unlike steps 0 and 1, highlights row 4,
                    // which becomes the next row to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[4].gameObject.SetActive(true);

                    // The final fixed total for this row, replacing 2400.
                    PlayerPrefs.SetString("marstatalreput", "6000");
                    // No branch handles 3, so later taps on this row do nothing.
                    PlayerPrefs.SetInt("marsInternClick", 3);
                    // Stored as 1, which is the unlock value this method checks for its own row's
                    // lock.
                    PlayerPrefs.SetInt("marsreputationlock4", 1);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));


                    // Row 4 starts at level 0 in both the saved prefs and the label.
                    PlayerPrefs.SetString("marsreputationLevel4", "0");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");
                    // Row 4's price is not set here and must already be saved as a decimal string,
                    // or Parse throws. Parsing and writing it back stores it in BigInteger's plain
                    // decimal form, for example turning "012000" into "12000".
                    BigInteger unlockedPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsreputationPrice4", unlockedPrice.ToString());
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));
                    // Starting benefit text for row 4, before any bong-bar suffix.
                    PlayerPrefs.SetString("marsreputationBenifit4", "12K");


                    // Uses the same suffix mapping as row 3, applied to row 4's labels.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {

                        // The benefit was just set to "12K", so the text branch runs here.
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
                    else
                    {
                        // Row 4 with a bong-bar value outside 1 to 4 shows "12K" unchanged.
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";

                            marsreputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4");
                        }
                    }
                    // Hides row 4's lock overlay and shows its benefit label, so the unlocked row
                    // is visible straight away.
                    marsreputationLock[4].gameObject.SetActive(false);
                    marsreputationBenifit[4].gameObject.SetActive(true);


                    // Called last at this step, after both this row's completion and row 4's
                    // unlock have been saved. At steps 0 and 1 it is instead called before the
                    // reputation label is refreshed.
                    marscommonReputation();
                }
                else
                {
                    // Same as the earlier steps: a shortfall only opens the store pop-up.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion
}
