/*
 * Handles a tap on the Mars reputation row at array index 27, a three-step upgrade whose progress
 * is kept in the PlayerPrefs integer marsDrugLordClick. Each step checks that the stored score
 * string covers the stored price, subtracts the price and redraws the score label. It then
 * advances the row's level, price and benefit text and records a one-time analytics event for that
 * level. The benefit label gets a percentage suffix chosen from marsbongBarValue0. The third step
 * marks the row completed and unlocks index 28 by setting marsreputationlock28 and filling in that
 * row's level, price and benefit. Values are written to PlayerPrefs first and the labels then read
 * them back, so each label shows what was just stored.
 */
using UnityEngine;
using System.Numerics;
using System;
using I2.Loc;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
  /// <summary>
  /// Does nothing unless row 27 is unlocked (marsreputationlock27 == 1) and the step counter is 0,
  /// 1 or 2. GetInt returns 0 for a missing key, so a fresh save starts at the first step.
  /// </summary>
  public void marsReputation28Click()
    {
        if (PlayerPrefs.GetInt("marsreputationlock27") == 1)
        {
            // marsDrugLordClick is this row's step counter: 0, 1 and 2 select the purchase of
            // levels 1, 2 and 3. Each branch writes the next value only after a successful
            // purchase.
            if (PlayerPrefs.GetInt("marsDrugLordClick") == 0)
            {
                // Score and price are kept as decimal strings and compared as BigInteger, so
                // values beyond the range of long still work. Both keys must hold parseable
                // integers or Parse throws. An equal score counts as affordable and leaves a score
                // of zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    // Runs only when the purchase is affordable, and before the score is reduced,
                    // so it sees the pre-purchase score in PlayerPrefs.
                    commonCashMissionmars();
                    // marsScoreLeft is a shared field. The comparison above guarantees score >=
                    // price, so the result here is never negative.
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    // Picks the formatter by the digit count of the stored string. For example,
                    // 999999 (6 characters) goes through CalculationBelow and 1000000 (7
                    // characters) through Calculations.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // The level is stored as a string, and the label copies the stored value.
                    PlayerPrefs.SetString("marsreputationLevel27", "1");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");
                    // The R28.mars.lvl_1 flag makes this analytics event fire once per save; later
                    // calls find the flag set to 1 and skip it.
                    if (PlayerPrefs.GetInt("R28.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R28.mars.lvl_1");
                        PlayerPrefs.SetInt("R28.mars.lvl_1", 1);
                    }
                    // Level 1 doubles the price for the next step, so a stored 500 becomes 1000.
                    // The new price is written before the label reads it back.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice27", doubledPrice.ToString());
                    marsreputationPrice[27].text = Calculations(PlayerPrefs.GetString("marsreputationPrice27"));
                    // The benefit text is a fixed string for each level and replaces whatever was
                    // stored. The chain below only decorates it for display.
                    PlayerPrefs.SetString("marsreputationBenifit27", "2.4AE");
                    // marsbongBarValue0 picks a display suffix: 4 gives ' + 20 %', 3 gives ' + 15
                    // %', 2 gives ' + 10 %' and 1 gives ' + 5 %'. Any other value, including 0 or
                    // a missing key, shows the bare benefit. Each branch first checks for
                    // 'Completed', which cannot match the string just stored at this level.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            // Setting the Localize term makes the localization component supply
                            // the label text in place of the raw benefit string, and the per-click
                            // label is hidden.
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27");
                        }
                    }
                    // Hides every highlight box at indices 0 to 28, so the array needs at least 29
                    // entries, then shows only this row's box.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[27].gameObject.SetActive(true);
                    // marstatalreput is overwritten with a fixed value for this level rather than
                    // added to, so the result does not depend on what was stored before.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000000000000000");
                    // The counter advances only after all the writes above, so the next tap runs
                    // the level 2 branch.
                    PlayerPrefs.SetInt("marsDrugLordClick", 1);
                    // marscommonReputation runs after the new level, price, benefit and total are
                    // stored. The territory label is then rebuilt from the stored total.
                    marscommonReputation();
                    marsterrotoryLabel.text ="M " +Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // When the score falls short, nothing is charged or written and the store
                    // popup is shown instead.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDrugLordClick") == 1)
            {
                // Same affordability check as the first step, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    commonCashMissionmars();
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    // Same digit-count choice of formatter as in the first step.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text ="M " +Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel27", "2");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");
                    // One-time analytics flag for level 2, kept separately from the level 1 flag.
                    if (PlayerPrefs.GetInt("R28.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R28.mars.lvl_2");
                        PlayerPrefs.SetInt("R28.mars.lvl_2", 1);
                    }
                    // Level 2 raises the price 2.5 times using integers only: multiply by 25, then
                    // divide by 10, where BigInteger.Divide truncates toward zero. A price of 1000
                    // gives 25000 / 10 = 2500, and a price of 7 gives 175 / 10 = 17, dropping the
                    // fraction.
                    BigInteger multipliedPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")), BigInteger.Parse("25"));
                    BigInteger nextPrice = BigInteger.Divide(multipliedPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice27", nextPrice.ToString());
                    marsreputationPrice[27].text = Calculations(PlayerPrefs.GetString("marsreputationPrice27"));
                    // Level 2 benefit string. The suffix chain below repeats the level 1 rules,
                    // and 'Completed' still cannot match.
                    PlayerPrefs.SetString("marsreputationBenifit27", "6AE");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27");
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on this row because it still has one step left.
                    marsreputationTransperntBox[27].gameObject.SetActive(true);
                    // Fixed total for level 2, again replacing the stored value.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000000000000000");
                    // Moving the counter to 2 makes the next tap take the final branch.
                    PlayerPrefs.SetInt("marsDrugLordClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text ="M " +Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDrugLordClick") == 2)
            {
                // Final purchase, priced at the 2.5x value set by the level 2 step.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    commonCashMissionmars();
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel27", "3");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");
                    if (PlayerPrefs.GetInt("R28.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R28.mars.lvl_3");
                        PlayerPrefs.SetInt("R28.mars.lvl_3", 1);
                    }
                    // The price becomes the '-' placeholder and is shown as-is without formatting.
                    // This method never parses it again because the counter ends at 3.
                    PlayerPrefs.SetString("marsreputationPrice27", "-");
                    marsreputationPrice[27].text = PlayerPrefs.GetString("marsreputationPrice27");
                    // Storing 'Completed' sends every suffix branch below down its Contains path.
                    // Whatever marsbongBarValue0 holds, the label switches to the localized
                    // completed term and the per-click label is hidden.
                    PlayerPrefs.SetString("marsreputationBenifit27", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27");
                        }
                    }
                    // After all 29 boxes are hidden, the highlight moves to index 28, the row
                    // being unlocked, instead of staying on 27.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[28].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000000000000000");
                    // Counter value 3 matches no branch above, so later taps on this row change
                    // nothing.
                    PlayerPrefs.SetInt("marsDrugLordClick", 3);
                    // Unlocks the next row. Its setup follows in the same call, so the row is
                    // ready without another tap.
                    PlayerPrefs.SetInt("marsreputationlock28", 1);
                    marsterrotoryLabel.text ="M " +Calculations(PlayerPrefs.GetString("marstatalreput"));
                    
                    // The newly unlocked row starts at level 0, shown from the stored string.
                    PlayerPrefs.SetString("marsreputationLevel28", "0");
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");
                    // marsreputationPrice28 must already hold a parseable integer string or Parse
                    // throws. The value is parsed and written back before it is formatted for the
                    // label.
                    BigInteger unlockedPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"));

                    PlayerPrefs.SetString("marsreputationPrice28", unlockedPrice.ToString());
                    marsreputationPrice[28].text = Calculations(PlayerPrefs.GetString("marsreputationPrice28"));
                    // Initial benefit for row 28, shown with the same marsbongBarValue0 suffix
                    // rules as row 27. 'Completed' cannot match this string either.
                    PlayerPrefs.SetString("marsreputationBenifit28", "12AE");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].GetComponent<Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28");
                        }
                    }
                    // Hides row 28's lock overlay and shows its benefit label, so the unlocked row
                    // appears usable.
                    marsreputationLock[28].gameObject.SetActive(false);
                    marsreputationBenifit[28].gameObject.SetActive(true);
                    // Unlike the first two steps, marscommonReputation runs last here, after row
                    // 28 is set up. The territory label was already updated above from the new
                    // fixed total.
                    marscommonReputation();
                }
                else
                {
                    // Not enough score: nothing changes and the store popup opens.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
        
    }
}
