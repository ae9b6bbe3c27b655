/*
 * Handles the rewarded video flows for the Mars side of the game, as part of GameManager. The two
 * click handlers clear every ad-purpose flag and try an AdMob rewarded ad first, setting the flag
 * that marks which reward it is for. If AdMob has no ad ready they fall back to a Unity Ads
 * placement whose result callback pays out, and with neither ready they open the no-ads popup. The
 * result callbacks read and write progress kept in PlayerPrefs, as integers and as decimal strings
 * parsed into BigInteger, and they drive shared countdown timer singletons, popups and labels.
 * Only a Finished result grants a reward.
 */
using UnityEngine.UI;
using System;
using I2.Loc;
using UnityEngine;
using System.Numerics;
using Prime31;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Unity Ads result callback for the Mars customize video. A finished ad unlocks one item: the
    /// first marstempCustBtnK key still at 0, checked from K=0 upward to K=28, has its
    /// marscurrentlevel(K+2) key set to 1. That marstempCustBtnK key is then set to 1 itself, so
    /// the next finished ad moves on to the following slot. For example, with marstempCustBtn0 and
    /// marstempCustBtn1 already 1 and marstempCustBtn2 at 0, only marscurrentlevel4 is unlocked.
    /// </summary>
    void marsHandleCustomizeShowResult(ShowResult result)
    {
        // Only Finished changes progress; Skipped and Failed leave every PlayerPrefs key
        // untouched.
        switch (result)
        {
            case ShowResult.Finished:
                {
                    Debug.Log("Video completed.");

                    // The else-if chain allows at most one unlock per completed video. Each branch
                    // repeats the same seven writes and differs only in its two key numbers. A key
                    // that was never written reads as 0 from GetInt, so on a fresh install the
                    // first branch is the one that runs.
                    if (PlayerPrefs.GetInt("marstempCustBtn0") == 0)//btn 2
                    {
                        // Sets the show-ad-button flag to 0 as part of the unlock; every branch
                        // makes this same write.
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel2", 1);
                        // Restarts the shared MarsCountDownTimer4 singleton at 1800 and turns it
                        // on. The same 1800 is saved below under marscustomizewatchadtimer, so the
                        // live counter and the saved value start out equal.
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn0", 1);
                        // Stores the current local time as the 64-bit value from
                        // DateTime.ToBinary, written in decimal, which long.Parse and
                        // DateTime.FromBinary can turn back into a DateTime. Together with the
                        // saved 1800, this records when the countdown began.
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn1") == 0)//btn 3
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel3", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn1", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }


                    else if (PlayerPrefs.GetInt("marstempCustBtn2") == 0)//btn 4
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel4", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn2", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn3") == 0)//btn 5
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel5", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn3", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn4") == 0)//btn 6
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel6", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn4", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn5") == 0)//btn 7
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel7", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn5", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn6") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel8", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn6", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn7") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel9", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn7", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn8") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel10", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn8", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn9") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel11", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn9", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn10") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel12", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn10", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn11") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel13", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn11", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn12") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel14", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn12", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn13") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel15", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn13", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }
                    else if (PlayerPrefs.GetInt("marstempCustBtn14") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel16", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn14", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }
                    else if (PlayerPrefs.GetInt("marstempCustBtn15") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel17", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn15", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn16") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel18", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn16", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn17") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel19", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn17", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn18") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel20", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn18", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn19") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel21", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn19", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn20") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel22", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn20", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn21") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel23", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn21", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn22") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel24", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn22", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn23") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel25", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn23", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn24") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel26", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn24", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn25") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel27", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn25", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn26") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel28", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn26", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn27") == 0)
                    {
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel29", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn27", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    else if (PlayerPrefs.GetInt("marstempCustBtn28") == 0)
                    {
                        // This is the last slot: marstempCustBtn28 unlocks marscurrentlevel30.
                        // Once all 29 keys are 1, no branch runs and a finished ad changes no
                        // progress, yet every step after the chain still runs.
                        PlayerPrefs.SetInt("marscustomizeShowAdBtn", 0);
                        PlayerPrefs.SetInt("marscurrentlevel30", 1);
                        MarsCountDownTimer4.instance.counterValue = 1800;
                        MarsCountDownTimer4.instance.activatetimer = true;
                        PlayerPrefs.SetInt("marstempCustBtn28", 1);
                        PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("marscustomizewatchadtimer", 1800);
                    }

                    // Runs after the chain whichever branch was taken, even when none was. It
                    // hides every object in marscustomizeShowAdObjects, so the array must be
                    // assigned and hold no null entries.
                    for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
                        marscustomizeShowAdObjects[i].SetActive(false);

                    // Opens the customize popup, which marscustomizePopupClose hides again.
                    marscustomizePopup.SetActive(true);
                    // Resets the Mars ad buffer timer; a skipped video resets it too, but a failed
                    // one does not.
                    marsadBufferTimer = 0;

                    // Called only after every PlayerPrefs write and popup change above for this
                    // result.
                    marsPropObjects();

                    // Sends one success event for each completed customize video, including a
                    // video that found no slot left to unlock.
                    UnityEngine.Analytics.Analytics.CustomEvent("customization.ad.mars.success");

                    break;
                }
            // A skipped video grants nothing; only marsadBufferTimer is reset.
            case ShowResult.Skipped:
                {
                    Debug.LogWarning("Video was skipped.");
                    marsadBufferTimer = 0;
                    break;
                }
            // A failure only logs, and marsadBufferTimer keeps its value.
            case ShowResult.Failed:
                {
                    Debug.LogError("Video failed to show.");
                    break;
                }
        }
    }

    /// <summary>
    /// Button handler that hides the no-ads popup, which both click handlers open when no ad is
    /// ready.
    /// </summary>
    public void marsnoAdsPopupClose()
    {
        marsnoAdsPopup.SetActive(false);
    }

    /// <summary>
    /// Hides the customize popup first, so it is already inactive when marsCustomizeClose runs.
    /// </summary>
    public void marscustomizePopupClose()
    {
        marscustomizePopup.SetActive(false);
        marsCustomizeClose();
    }

    /// <summary>
    /// Offers the Mars farm video. All nine purpose flags are cleared first, so by the end of this
    /// method at most one of them is true. AdMob is preferred: if its rewarded ad is ready, it is
    /// shown, magicBallVideoFarmmarsbool is set and Unity Ads is not tried. Otherwise the
    /// doublefarmmars placement is shown with HandleShowResultFarmmars as its callback. When
    /// neither network is ready, the no-ads popup opens instead.
    /// </summary>
    public void marsmagicBallVideoFarmClick()
    {
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        Customizevideomarsbool = false;
        magicBallVideoFarmmarsbool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbimarsReducedbool = false;
        magicBallVideofbimarsDoublebool = false;

        // AdMob is checked first; when it is ready, Unity Ads is not consulted at all.
        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            // This flag is set only on the AdMob path; the Unity Ads path reports through its
            // result callback instead.
            magicBallVideoFarmmarsbool = true;
        }
        else
        {
            // IsReady takes the placement id, and the same id is passed to Show below.
            if (Advertisement.IsReady("doublefarmmars"))
            {
                // A fresh ShowOptions is built on each call, binding HandleShowResultFarmmars to
                // this one show.
                ShowOptions options = new ShowOptions();
                options.resultCallback = HandleShowResultFarmmars;
                Advertisement.Show("doublefarmmars", options);
            }
            else
            {
                // Reached only when neither network has an ad ready; marsnoAdsPopupClose hides the
                // popup.
                marsnoAdsPopup.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Unity Ads callback for the doublefarmmars placement. On Finished it pays the stored
    /// marsearnedvalue twice, plus an optional bonus, into marsgamescore and marslevelindicate. It
    /// then zeroes the harvest state and shows the reward popup. Every amount is a BigInteger kept
    /// as a decimal string in PlayerPrefs.
    /// </summary>
    void HandleShowResultFarmmars(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {
                    // Hides the farm object before the payout is worked out.
                    marsfarm.SetActive(false);

                    // Without a bonus bar this harvest pays no bonus.
                    marsfarmBonus = BigInteger.Zero;
                    // The bonus applies only when marsbongBarValue1 is above 0. It equals earned ×
                    // marsbongPercentageValue1 / 100, using integer division that truncates.
                    // Earned 1050 at 20 percent gives 21000 hundredths and a bonus of 210, while
                    // earned 7 at 10 percent gives 70 hundredths and a bonus of 0.
                    if (PlayerPrefs.GetInt("marsbongBarValue1") > 0)
                    {
                        // The int percentage becomes a BigInteger by way of its string. The
                        // product keeps hundredths, so the division below is the only rounding
                        // step.
                        marsfarmBonusHundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("marsbongPercentageValue1").ToString()));
                        marsfarmBonus = BigInteger.Divide(marsfarmBonusHundredths, BigInteger.Parse("100"));
                    }


                    // New score = old score + earned + bonus + earned, so the earned amount counts
                    // twice. With score 5000, earned 1050 and bonus 210, the saved score becomes
                    // 7310.
                    marsfarmNewGamescore = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) + marsfarmBonus + BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue"));
                    PlayerPrefs.SetString("marsgamescore", marsfarmNewGamescore.ToString());

                    // Picks the formatter by the character count of the saved score string. Up to
                    // six characters go through CalculationBelow and longer strings through
                    // Calculations; both results get the M prefix.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // marslevelindicate grows by the same earned + bonus + earned as the score; in
                    // the example above it rises by 2310.
                    tempindicatemars = BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) + marsfarmBonus + BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue"));
                    PlayerPrefs.SetString("marslevelindicate", tempindicatemars.ToString());

                    // Zeroes the shared MarsCountDownTimer counter as part of ending this harvest.
                    MarsCountDownTimer.instance.counterValue = 0;

                    // Computes the amount shown in the popup while marsearnedvalue still holds the
                    // old amount. This must come before marsearnedvalue is reset to 0 below, or
                    // the popup would show only the bonus.
                    marsfarmReward = BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")) + marsfarmBonus + BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue"));

                    // Clears the saved farm time and earned value. A second Finished result with
                    // no new earnings then adds nothing, since an earned amount of 0 also makes
                    // the bonus 0.
                    PlayerPrefs.SetInt("marsfarmtime", 0);
                    PlayerPrefs.SetString("marsearnedvalue", "0");

                    // Opens the reward popup; its label is filled below from marsfarmReward.
                    marswatchAdpopup.SetActive(true);

                    // Picks the label text by the I2 Localization language code. Each block is a
                    // separate if, so a code not listed here leaves the label text as it was.
                    // Every variant formats the reward through Calculations whatever its length,
                    // unlike the score label above.
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        marswatchAdpopupLabel.text = "you earned M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        marswatchAdpopupLabel.text = "usted ganó M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        marswatchAdpopupLabel.text = "Sie verdient M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        marswatchAdpopupLabel.text = "tu as gagné M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        marswatchAdpopupLabel.text = "你赚取了 M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        marswatchAdpopupLabel.text = "Вы заработали M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        marswatchAdpopupLabel.text = "zarobiłeś M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        marswatchAdpopupLabel.text = "você ganhou M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        marswatchAdpopupLabel.text = "je hebt verdiend M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                    {
                        marswatchAdpopupLabel.text = "hai guadagnato M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        marswatchAdpopupLabel.text = "당신은 적립 M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        marswatchAdpopupLabel.text = "kazandın M " + Calculations(marsfarmReward.ToString());
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        marswatchAdpopupLabel.text = "لقد حصلت على M " + Calculations(marsfarmReward.ToString());
                    }

                    // Resets adBufferTimer, here and on Skipped; the customize callback resets
                    // marsadBufferTimer instead.
                    adBufferTimer = 0;

                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.LogWarning("Video was skipped.");
                    adBufferTimer = 0;
                    break;
                }
            // A failure only logs and leaves adBufferTimer untouched.
            case ShowResult.Failed:
                {
                    Debug.LogError("Video failed to show.");
                    break;
                }
        }
    }

    /// <summary>
    /// Follows the same pattern as marsmagicBallVideoFarmClick for the fbimars placement. It clears
    /// all nine purpose flags and prefers AdMob, setting magicBallVideofbimarsReducedbool when
    /// AdMob is ready. Otherwise it falls back to Unity Ads with HandleShowResultfbimarsReduced as
    /// the callback, and it opens the no-ads popup when neither network is ready.
    /// </summary>
    public void magicBallVideoFBImarsReducedClick()
    {
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        Customizevideomarsbool = false;
        magicBallVideoFarmmarsbool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbimarsReducedbool = false;
        magicBallVideofbimarsDoublebool = false;

        if (AdMob.isRewardBasedAdReady())
        {
            AdMob.showRewardBasedAd();
            // After the reset above, this is the only flag this method leaves true, and it ties
            // the AdMob ad to this click.
            magicBallVideofbimarsReducedbool = true;
        }
        else
        {
            // Checks the fbimars placement, the same id that is passed to Show below.
            if (Advertisement.IsReady("fbimars"))
            {
                ShowOptions options = new ShowOptions();
                options.resultCallback = HandleShowResultfbimarsReduced;
                Advertisement.Show("fbimars", options);
            }
            else
            {
                // The same no-ads fallback as in the farm click.
                marsnoAdsPopup.SetActive(true);
            }
        }
    }

}
