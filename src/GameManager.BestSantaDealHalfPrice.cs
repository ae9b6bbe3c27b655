/*
 * Handles a tap on a holiday special-deal offer by showing a wait popup and starting a
 * non-consumable in-app purchase through IAP, whose callback does all the follow-up work. On
 * success it adds a one-time score boost chosen by the size of the current score, which is stored
 * as a decimal string in PlayerPrefs under "gamescore" and parsed as BigInteger on every use. A
 * per-product PlayerPrefs flag limits the boost and its confirmation popup to the first success,
 * while ad removal runs on every success. Analytics events record the click, the success and the
 * failure.
 */
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Prime31;


public partial class GameManager : MonoBehaviour
{
    public void BestSantaDeal50OFFClick()
    {
        specialDealPopupCommon();
        // The wait popup stays up until the callback hides it, on both the success and the failure
        // path.
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("bestsantadealoiltycoon50off.earth");
        
        string productId = "bestsantadealoiltycoon50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The flag is 0 until it is set to 1 further down, so a later successful callback
                // for the same product skips the boost.
                if (PlayerPrefs.GetInt("bestsantadealoiltycoon50off") == 0)
                {
                    // The tiers add a bonus that grows with the score; for example, 5,000,000,000
                    // lies in the first tier and becomes 15,000,000,000, while 30,000,000,000 lies
                    // in the second and gets 10^16 added. A negative score matches no tier and is
                    // left unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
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
                    
                    // The label formatter is picked by digit count, so a score of up to six digits
                    // goes through CalculationBelow and a longer one through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); // UI SCORE CHECKER
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); // UI SCORE CHECKER
                    }
                    

                    storeWaitPopUp.SetActive(false);
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);

                    // Every label is hidden first so that only index 18 is visible in the
                    // confirmation popup.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }

                    // POP UP TWEEN IAP
                    specialDealPopUpLabel[18].SetActive(true);

                    // The flag is set only after the score and the UI have been updated, so the
                    // boost is granted once.
                    PlayerPrefs.SetInt("bestsantadealoiltycoon50off", 1);
                }

                // The ads are removed on every successful purchase, even when the boost was
                // already granted earlier.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                
                // The Facebook banner is destroyed only while facebookNoBannerBool is false.
                if (facebookNoBannerBool == false)
                {
                    //Facebook BannerAD
                    AdViewTest.instance.OnDestroy();
                }
                
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("bestsantadealoiltycoon50off.earth.success");
            }

            // A failure only closes the wait popup, which leaves the special deal popup open so
            // the player can try again.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestsantadealoiltycoon50off.earth.unsuccess");
            }
        });
    }
}
