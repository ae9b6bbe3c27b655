/*
 * Three store button handlers buy non-consumable products through Prime31 IAP and grant their
 * rewards inside the purchase callback by writing PlayerPrefs keys and switching popups. Each
 * handler follows the same order: common deal popup setup, show the wait popup, send an analytics
 * event, then start the purchase. On success the callback grants the items, removes ads, hides the
 * deal and wait popups and sends a success event. On failure it logs the error, hides the wait
 * popup and sends a failure event. Money is kept in the "gamescore" key as a decimal string and is
 * handled as BigInteger, so its size has no fixed limit.
 */
using UnityEngine;
using Prime31;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Grants a one-time score bonus plus permanent ad removal. The bonus is guarded by the
    /// "coolchristmasdealoiltycoon" flag, so a later successful callback for the same product skips
    /// it, while the ad removal still runs every time.
    /// </summary>
    public void CoolChristmasDealClick()
    {
        //SpecialDealCommon
        specialDealPopupCommon();
        // Shown before the purchase starts; both callback branches hide it again, so the popup
        // stays up until the store answers.
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("coolchristmasdealoiltycoon.earth");
        var productId = "coolchristmasdealoiltycoon";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if(PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 0)
                {
                    //Cooldeal

                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // First of two tiered bonuses: the stored score is re-read and re-parsed
                        // in every comparison, and the tier picks the amount added. Example: a
                        // score of 5,000,000,000 falls in the first tier, so it becomes
                        // 15,000,000,000. A negative score matches no branch and is left
                        // unchanged.
                        superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    // The second chain reads the score already raised by the first chain, so its
                    // tier is chosen from the new value. Example: 15,000,000,000 stays in the
                    // first tier and gets 1,000,000,000 more, giving 16,000,000,000. A starting
                    // score of 15,000,000,000 would instead reach 25,000,000,000 after the first
                    // bonus and get 1,000,000,000,000,000 here.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    //cooldeal end

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Strings of at most six characters are formatted by CalculationBelow and
                        // longer ones by Calculations. The label is refreshed here because the
                        // bonus changed only the stored value.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    storeWaitPopUp.SetActive(false);
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // Every label is hidden first so that only the one enabled next is visible in
                    // the result popup.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Index 20 holds this deal's message, so specialDealPopUpLabel must have at
                    // least 21 entries or this throws.
                    specialDealPopUpLabel[20].SetActive(true);
                    // Written only after the score and label updates, so the bonus counts as
                    // granted once the whole block has run.
                    PlayerPrefs.SetInt("coolchristmasdealoiltycoon", 1);
                }

                //Nø Ads forever
                PlayerPrefs.SetInt("purchasednoads", 1);
                // Ad removal sits outside the flag check and repeats on every successful callback;
                // "purchasednoads" records it for later runs.
                AdMob.destroyBanner();
                // The Facebook banner is torn down only when facebookNoBannerBool is false.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdealoiltycoon.earth.success");
            }
            // A separate check rather than an else, but exactly one of the two branches runs for
            // any value of didSucceed.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdealoiltycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Grants no ads, a permanent auto-clicker and all skins. There is no once-only flag, so a
    /// repeated success writes the same values again, and the result is unchanged.
    /// </summary>
    public void EasySkins50OFFClick()
    {
        //SpecialDealCommon
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("easyskinsoiltycoon50off.earth");
        var productId = "easyskinsoiltycoon50off";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                specialDealPopUpIAP.SetActive(true);
                for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                {
                    specialDealPopUpLabel[i].SetActive(false);
                }
                // Index 14 is this product's message; all other labels were hidden just above.
                specialDealPopUpLabel[14].SetActive(true);

                //Nø Ads forever
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);

                //Autoclick forever
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                // Both auto-clicker keys are set to 1 together.
                PlayerPrefs.SetInt("autoclickerlifeon", 1);

                //Unlocking all skins
                PlayerPrefs.SetInt("unlockallearthskins", 1);
                // Each skin has its own unlock key in addition to "unlockallearthskins", and this
                // method sets all of them.
                PlayerPrefs.SetInt("unlocklatenightskin", 1);
                PlayerPrefs.SetInt("unlocksnowydayskin", 1);
                PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);
                Analytics.CustomEvent("easyskinsoiltycoon50off.earth.success");
                //Showing corresponding skin for given index
                PlayerPrefs.SetInt("showunlockdayskin", 0);
                // Exactly one show flag is 1, and it is the snowy-day skin. All four flags are
                // written before ShowWhichSkin runs, so the skin it shows matches this choice.
                PlayerPrefs.SetInt("showunlocklatenightskin", 0);
                PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
                PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
                ShowWhichSkin();
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("easyskinsoiltycoon50off.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Same flow as EasySkins50OFFClick with a different product id. It leaves out the two
    /// auto-clicker keys and shows label 15 instead of 14.
    /// </summary>
    public void EasySkinsNoAuto50OFFClick()
    {
        //SpecialDealCommon
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("easyskinsoiltycoonnac50off.earth");
        var productId = "easyskinsoiltycoonnac50off";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                specialDealPopUpIAP.SetActive(true);
                for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                {
                    specialDealPopUpLabel[i].SetActive(false);
                }
                // Requires at least 16 labels; the loop above has already hidden the rest.
                specialDealPopUpLabel[15].SetActive(true);

                //Nø Ads forever
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);
                // This success event is sent before the skin keys are written, unlike
                // EasySkins50OFFClick, which sends it after the unlocks. The callback has already
                // succeeded at this point, so the order changes nothing else.
                Analytics.CustomEvent("easyskinsoiltycoonnac50off.earth.success");

                //Unlocking all skins
                PlayerPrefs.SetInt("unlockallearthskins", 1);
                PlayerPrefs.SetInt("unlocklatenightskin", 1);
                PlayerPrefs.SetInt("unlocksnowydayskin", 1);
                PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);

                //Showing corresponding skin for given index
                PlayerPrefs.SetInt("showunlockdayskin", 0);
                PlayerPrefs.SetInt("showunlocklatenightskin", 0);
                // The same skin selection as the other skins deal: only the snowy-day skin is
                // marked to show before ShowWhichSkin is called.
                PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
                PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
                ShowWhichSkin();
            }
            if (!didSucceed)
            {
                // Nothing is granted on failure, and the deal popup set up by
                // specialDealPopupCommon is not hidden here.
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("easyskinsoiltycoonnac50off.earth.unsuccess");
            }
        });
    }
}
