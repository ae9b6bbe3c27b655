/*
 * Runs the purchase of the one-time "best santa deal" offer. A click shows the store wait popup
 * and starts a non-consumable purchase, and the callback does the rest. On success it grants a
 * score bonus sized by the current saved score, only if a saved flag shows it wasn't granted yet,
 * then refreshes the score label and shows one deal label. Every success also turns off ads and
 * closes both popups, while failure only logs and hides the wait popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    //****************Best Santa Deal**********************//

    public void BestSantaDealClick()
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);

        // This event marks the attempt; the callback sends a matching ".success" or ".unsuccess"
        // event.
        Analytics.CustomEvent("bestsantadealoiltycoon.earth");

        var productId = "bestsantadealoiltycoon";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // A zero flag means the bonus hasn't been given yet. The flag is set to 1 at the
                // end of this block, so a later successful purchase skips the bonus but still
                // removes ads below.
                if (PlayerPrefs.GetInt("bestsantadealoiltycoon") == 0)
                {
                    // Bonus bands depend on the current score, and each upper bound is inclusive.
                    // A score of 5000000000 falls in the first band and becomes 15000000000. A
                    // negative score matches no band and stays unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0")
                        && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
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
                    // Scores of six characters or fewer are formatted by CalculationBelow and
                    // longer ones by Calculations. For example, 15000000000 has 11 characters, so
                    // it uses Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    storeWaitPopUp.SetActive(false);

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // Every label is hidden before index 18 is shown, so only that one stays
                    // visible; the array needs at least 19 entries.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[18].SetActive(true);
                    PlayerPrefs.SetInt("bestsantadealoiltycoon", 1);
                }
                // Runs on every successful purchase, even when the bonus was already given.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The extra ad view is torn down only when facebookNoBannerBool is false.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("bestsantadealoiltycoon.earth.success");
            }

            // The failure path hides the wait popup so it isn't left showing.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestsantadealoiltycoon.earth.unsuccess");
            }
        });
    }

}
