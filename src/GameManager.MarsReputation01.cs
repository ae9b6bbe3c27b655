/*
 * Handles purchases of the first Mars reputation upgrade: three paid levels, and then the second
 * slot is opened. All state lives in PlayerPrefs. The stage counter "marsStudentClick" picks which
 * purchase runs. The score, prices, levels, benefits and total reputation are stored as decimal
 * strings and parsed into System.Numerics BigInteger, so the arithmetic cannot overflow. Each
 * purchase checks the score against the current price, deducts it, refreshes the score label,
 * records the new level, fires a one-time analytics event, writes the next price and benefit text,
 * and calls marscommonReputation. When the score is short, only the store pop-up is shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using ProgressBar;
using System.Linq;
using System;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
     /// <summary>
     /// Pop-up that is activated in every stage whenever the stored score is below the price of the
     /// requested purchase.
     /// </summary>
     public GameObject marsstorePopUp;

    
  /// <summary>
  /// Score left after the latest purchase. It is computed once, then written back to
  /// "marsgamescore" as a string, and the labels read that string rather than this field.
  /// </summary>
  BigInteger marsScoreLeft;


    #region Mars
    int marsgamescore;
    public UILabel marsgameScoreLabel;
    public UILabel marsterrotoryLabel;
    /// <summary>
    /// The per-slot label arrays are indexed by slot: index 0 is the entry this method levels up,
    /// and index 1 is the entry it unlocks when slot 0 reaches level 3.
    /// </summary>
    public UILabel[] marsreputationLevel;
    public UILabel[] marsreputationPrice;
    public UILabel[] marsreputationBenifit;
    public UILabel[] marsreputationBenifitPerClick;
    /// <summary>
    /// Highlight boxes. The purchase loops deactivate indices 0 to 28, so this array needs at least
    /// 29 elements, or the loop throws IndexOutOfRangeException.
    /// </summary>
    public UISprite[] marsreputationTransperntBox;
    /// <summary>
    /// Lock overlays. Element 1 is hidden when the second slot is unlocked.
    /// </summary>
    public UISprite[] marsreputationLock;

    

    
    /// <summary>
    /// Button handler that buys the next level of slot 0. GetInt returns 0 for a missing
    /// "marsStudentClick" key, so a fresh save starts with the level 1 purchase. Stages 0, 1 and 2
    /// each run a full purchase and raise the stage by one. At stage 3 or any other value the click
    /// does nothing. BigInteger.Parse throws when a score or price key is missing (GetString then
    /// returns an empty string) or holds text that is not a number.
    /// </summary>
    public void marsReputation01Click()
    {
        if (PlayerPrefs.GetInt("marsStudentClick") == 0)
        {
            // A price exactly equal to the score passes this check, so the score can drop to zero
            // but never below it.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")))
            {
                // commonCashMissionmars is called before the deduction, while "marsgamescore"
                // still holds the pre-purchase amount.
                commonCashMissionmars();
                // Both values are parsed again from PlayerPrefs instead of being reused from the
                // comparison. For example, score 500 and price 100 leave 400.
                marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0"));
                PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());

                // The score is non-negative here, so Length counts digits. "999999" (6) goes
                // through CalculationBelow, and "1000000" (7) through Calculations.
                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }





                // The level is stored as text, and the label copies it back from PlayerPrefs, so
                // the saved value and the displayed one match.
                PlayerPrefs.SetString("marsreputationLevel0", "1");
                marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");

                // The flag key equals the event name. Once the flag is 1, the event is not sent
                // again for this level, even after a restart, because the flag is persisted.
                if (PlayerPrefs.GetInt("R1.mars.lvl_1") == 0)
                {
                    UnityEngine.Analytics.Analytics.CustomEvent("R1.mars.lvl_1");
                    PlayerPrefs.SetInt("R1.mars.lvl_1", 1);
                }


                // The next price is twice the price just paid, so 100 becomes 200. The level 2
                // purchase then multiplies that by 2.5.
                PlayerPrefs.SetString("marsreputationPrice0", (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")) * 2).ToString());
              
                // The price label always goes through Calculations, whatever its digit count,
                // unlike the score label.
                marsreputationPrice[0].text = Calculations(PlayerPrefs.GetString("marsreputationPrice0"));

                // The benefit text is a fixed value per level rather than a computed one.
                PlayerPrefs.SetString("marsreputationBenifit0", "2");
                // The suffix follows marsbongBarValue0: 4 adds " + 20 %", 3 adds 15, 2 adds 10, 1
                // adds 5, and any other value, including a missing key (0), shows the bare number.
                // The benefit was just set to "2", so Contains("Completed") is false and each case
                // writes the text branch.
                if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 %";
                    }
                }
                else
                {
                    if(PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0");
                    }
                }




                // Hides highlight boxes 0 to 28, then shows only box 0, so exactly one highlight
                // is visible after the purchase.
                for (int i = 0; i < 29; i++)
                {
                    marsreputationTransperntBox[i].gameObject.SetActive(false);
                }
                marsreputationTransperntBox[0].gameObject.SetActive(true);

                // Total reputation is overwritten with a fixed value for this level, not added to.
                PlayerPrefs.SetString("marstatalreput", "1");
                // The stage is advanced only inside the successful-purchase path, so the next
                // click takes the level 2 branch.
                PlayerPrefs.SetInt("marsStudentClick", 1);
                // In stages 0 and 1, marscommonReputation runs before the territory label is
                // refreshed. In stage 2 it runs after.
                marscommonReputation();

                // The territory label reads the total just stored, so it shows the new fixed
                // value.
                marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

            }
            else
            {
                // Not enough score: stage, score and price stay unchanged, so the same purchase
                // can be retried later.
                marsstorePopUp.SetActive(true);

            }
        }





        else if (PlayerPrefs.GetInt("marsStudentClick") == 1)
        {
            // Level 2 of slot 0, with the same affordability check, mission call and deduction as
            // level 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")))
            {
                commonCashMissionmars();
                marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0"));
                PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());

                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                }





                // Level text becomes "2" and is mirrored into the level label, as before.
                PlayerPrefs.SetString("marsreputationLevel0", "2");
                marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");


                

                // One-time analytics event for level 2, guarded by its own persisted flag.
                if (PlayerPrefs.GetInt("R1.mars.lvl_2") == 0)
                {
                    UnityEngine.Analytics.Analytics.CustomEvent("R1.mars.lvl_2");
                    PlayerPrefs.SetInt("R1.mars.lvl_2", 1);
                }

                // The price grows by 2.5 in integer arithmetic: multiply by 25, then divide by 10,
                // truncating. 200 becomes 500, and 201 gives 5025 / 10 = 502.
                PlayerPrefs.SetString("marsreputationPrice0", ((BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")) * BigInteger.Parse("25")) / BigInteger.Parse("10")).ToString());
              
                marsreputationPrice[0].text = Calculations(PlayerPrefs.GetString("marsreputationPrice0"));

                // The benefit becomes "6". The same suffix rules apply, and the text branch is
                // again the one taken.
                PlayerPrefs.SetString("marsreputationBenifit0", "6");
                if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 %";
                    }
                }
                else
                {
                    if(PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                        marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0");
                    }
                }




                // The highlight stays on box 0 because slot 0 still has one level left to buy.
                for (int i = 0; i < 29; i++)
                {
                    marsreputationTransperntBox[i].gameObject.SetActive(false);
                }
                marsreputationTransperntBox[0].gameObject.SetActive(true);

                // Total reputation is set to the fixed value 2, and the stage moves to 2 so the
                // next click reaches the final branch.
                PlayerPrefs.SetString("marstatalreput", "2");
                PlayerPrefs.SetInt("marsStudentClick", 2);
                marscommonReputation();

                marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

            }
            else
            {
                marsstorePopUp.SetActive(true);

            }
        }







        else
        {
            // Only stage 2 is matched here. Stage 3, written below once slot 0 is maxed out, and
            // any other value fall through with no effect, which stops further purchases of slot
            // 0.
            if (PlayerPrefs.GetInt("marsStudentClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")))
                {
                    commonCashMissionmars();
                    marsScoreLeft = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0"));
                    PlayerPrefs.SetString("marsgamescore", marsScoreLeft.ToString());

                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

                    }





                    // Here the stage is written before the labels and flags are updated. In the
                    // earlier stages it is written after them. Either way it is saved only after
                    // the score has been deducted.
                    PlayerPrefs.SetInt("marsStudentClick", 3);

                    PlayerPrefs.SetString("marsreputationLevel0", "3");
                    marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");
                    if (PlayerPrefs.GetInt("R1.mars.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R1.mars.lvl_3");
                        PlayerPrefs.SetInt("R1.mars.lvl_3", 1);
                    }

                    // The maxed slot shows a dash instead of a price. This method parses
                    // "marsreputationPrice0" only in stages 0 to 2, before the dash is written.
                    PlayerPrefs.SetString("marsreputationPrice0", "-");
                    marsreputationPrice[0].text = PlayerPrefs.GetString("marsreputationPrice0");

                    // The benefit now contains "Completed", so every bar case below takes its
                    // first branch. The label's I2 localization term becomes "Extras/completed"
                    // and the per-click label is hidden, so the bar value no longer changes the
                    // result.
                    PlayerPrefs.SetString("marsreputationBenifit0", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                        {
                            marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                        {
                            marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                        {
                            marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                        {
                            marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 %";
                        }
                    }
                    else
                    {
                        if(PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                        {
                            marsreputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[0].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0");
                        }
                    }




                    // The highlight moves to box 1, the slot that is being unlocked.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[1].gameObject.SetActive(true);

                    // Records in PlayerPrefs that slot 1 is unlocked.
                    PlayerPrefs.SetInt("marsreputationlock1", 1);
                    // Total reputation is set to the fixed value 6, and the territory label is
                    // refreshed right away.
                    PlayerPrefs.SetString("marstatalreput", "6");

                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));


                    // Slot 1 starts at level 0, shown through the same store-then-display pattern.
                    PlayerPrefs.SetString("marsreputationLevel1", "0");
                    marsreputationLevel[1].text = PlayerPrefs.GetString("marsreputationLevel1");



                    // The price stays the same. It is only rewritten in canonical form, and it
                    // needs "marsreputationPrice1" to already hold a number, or Parse throws.
                    PlayerPrefs.SetString("marsreputationPrice1", BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1")).ToString());
                   
                    // The second slot's price is displayed with Calculations, as slot 0's was.
                    marsreputationPrice[1].text = Calculations(PlayerPrefs.GetString("marsreputationPrice1"));

                    // Slot 1's benefit text is "12". Its suffix is still chosen by
                    // marsbongBarValue0, the key read for slot 0, and not by a key of its own.
                    PlayerPrefs.SetString("marsreputationBenifit1", "12");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 5 %";
                        }
                    }
                    else
                    {
                        if(PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                        {
                            marsreputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Extras/completed";
                            marsreputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                        {
                            marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1");
                        }
                    }
                    // Hiding the lock overlay and showing the benefit label makes slot 1 appear
                    // open in the UI.
                    marsreputationLock[1].gameObject.SetActive(false);
                    marsreputationBenifit[1].gameObject.SetActive(true);

                    // In this stage marscommonReputation runs last, after slot 1 has been fully
                    // set up.
                    marscommonReputation();


                }
                else
                {
                    // Not enough score for level 3: the stage stays at 2, and slot 1 remains
                    // locked.
                    marsstorePopUp.SetActive(true);

                }
            }

           
        }


    }





    #endregion







}
