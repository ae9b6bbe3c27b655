using I2.Loc;
using System.Collections;
using System.Globalization;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    // The scene's windows and popups.
    public GameObject Reputation, Territory, Operations, customization, farm, store, ClaimGift, fbi, MagicBallPopUp;
    public GameObject inlinewebView, autoclickerPopUp, autoclickerPopUpAuto, farmUnlockpopup, fbiGreen, fbiRed, fbiclaimReward;
    public GameObject tutorial, tutorial1, tutorial2, tutorial3, tutorial4, tutorial5, tutorial6, tutorial7, tutorial8, tutorial9, tutorial10;
    public GameObject QuitApplication, bongPrestiage, presstigePopUP, alienShipBubble, resetgamepopUp, resetgameCheatdeathpopUp, restartGameYesNoPopUp;
    public GameObject specialDealPopup, specialDealPopUpIAP, customizePopup, languagePopUp, watchAdpopup, luckySpinPopup, bongmenupopup;
    public GameObject noAdsPopup, noAdsPopupsingle, moreGamesPopup, missionsPopup, missionPopup, commonIAPPopup, storeWaitPopUp;
    public GameObject watchAdpopupOperationCapacity, watchAdpopupOperationHour, watchAdpopupdoubleBalance, watchAdpopupperClick, watchAdpopupperSec;
    public GameObject WatchAdRewardfbiDouble, WatchAdRewardfbiReduced, fbiGreenBtn, fbiRedBtn;
    public GameObject marsfarm, marsfbi, marsfbiGreen, marsfbiGreenBtn, marsfbiRedBtn, marsfbiScene2, marsfbiScene3, marsfbiclaimReward;
    public GameObject marsEditMenu, marscustomizePopup, marsnoAdsPopup, marswatchAdpopup;
    public GameObject WatchAdRewardfbiDoublemars, WatchAdRewardfbiReducedmars, RewardfbiDoublemars, RewardfbiReducedmars;
    public GameObject autoClickLife, autoClickLifeOn, autoClickLifeOff, marsautoClickLife, marsautoClickLifeOn, marsautoClickLifeOff;
    public GameObject magicballSprite, marslevelIndicator, marscustomizeScrollViewSetValues;
    public GameObject marsClaimGift;
    public GameObject[] marsprops;
    public GameObject dayskin, latenightskin, snowydayskin, latesnowynightskin;
    public GameObject[] earthprops;
    // The special deal cards and their sub-offers.
    public GameObject deal1, deal2, deal3, deal4, deal5, deal6, deal7, deal8, deal9, deal10;
    public GameObject deal1normal, deal1noauto, deal2normal, deal2noauto, deal5normal, deal5noauto, deal8normal, deal8noauto;
    public GameObject deal21normal, deal21noauto, deal22normal, deal22noauto, deal31, deal32, deal91, deal92, deal101, deal102;
    public GameObject dealnormal81, dealnormal82, dealnoauto81, dealnoauto82;
    public GameObject[] specialDealPopUpLabel, customizeShowAdObjects, marscustomizeShowAdObjects, marsclaimGiftsProps;
    public UIPanel marscustomizeScrollViewSetValuesUP;
    // Labels and sprites.
    public UILabel gameScoreLabel, wildcardLabel, marswildcardLabel, magicballLabel, redLabel, greenLabel, marsredLabel, marsgreenLabel;
    public UILabel fbiclaimRewardlabel, marsfbiclaimRewardlabel, marsFBIScene2Label, marsgameLevelLabel, marsclaimgiftLabel;
    public UILabel missionPopupLabel, specialDealLabel, watchAdpopupLabel, marswatchAdpopupLabel;
    public UILabel[] claimgiftLabel, claimgiftBenifitLabel, customizePropsShowadLabel;
    public UISprite[] fbicards, marsfbicards, skinTransperntBox, storeTransperntBox;
    public UILabel operationCapacityLabel, operationHourLabel, marsExchangeLabel, terrotoryLabel, perclickLabel;
    public new AudioSource audio;
    public AudioClip smokeweeed;
    // Working values.
    BigInteger tempmynumber12, tempmynumber13, tempmynumber16, tempmynumber17, tempmynumber18, farmBonusHundredths, marsfarmNewGamescore, marsfarmBonusHundredths;
    BigInteger fbiCard1Hundredths, fbiCard1Amount, fbiCard2Hundredths, fbiCard2Amount, fbiCard4Hundredths, fbiCard4Amount, fbiCard5Hundredths, fbiCard5Amount;
    BigInteger tempmynumber65, farmNewGamescore, farmNewFBIscore, farmReward, marsfarmReward;
    BigInteger tempindicate, tempindicatemars, marstempindicatevalue, marsindicatorScale;
    BigInteger superCrazyBoost, extraBoost, crazyBoost, doubleBalance, farmBonus, marsfarmBonus;
    bool magicballvideobool, Customizevideobool, Customizevideomarsbool, magicBallVideoFarmbool, magicBallVideoFarmmarsbool;
    bool magicBallVideofbiearthReducedbool, magicBallVideofbiearthDoublebool, magicBallVideofbimarsReducedbool, magicBallVideofbimarsDoublebool;
    bool fbiearthReducedbool, fbiearthDoublebool, fbimarsReducedbool, fbimarsDoublebool, magicbufferbool, facebookNoBannerBool;
    int adBufferTimer, marsadBufferTimer, fbiCardvalue, marsfbiCardvalue, exchangeConvertBtnCounts;

    /// <summary>
    /// The earth card draw, the twin of marsCommonFbiClicks: keeps drawn card value (1 to 5) in
    /// fbiCardvalue, which the earth FBI videos' rewards read to show that card.
    /// </summary>
    public void CommonFbiClicks(int value)
    {
        fbiCardvalue = value;
    }

    /// <summary>
    /// Shows the outcome of drawn card marsvalue (1 to 5): sets its sprite, the red and green
    /// buttons, the scene term and the button texts, and records the draw. Any other value changes
    /// nothing here. The value is kept in marsfbiCardvalue so marsfbicardGreenBtnclick later
    /// charges or rewards according to the same card.
    /// </summary>
    public void marsCommonFbiClicks(int marsvalue)
    {
        // Stored before any branch so the green button handler sees this card even when the value
        // matches no branch.
        marsfbiCardvalue = marsvalue;
        if (marsvalue == 1)
        {
            // Slot marsvalue-1 shows the card in the row, and slot 5 always shows the drawn card,
            // so marsfbicards needs at least six entries.
            marsfbicards[0].spriteName = "1";
            marsfbicards[5].spriteName = "1";
            //set buttons
            marsfbiRedBtn.SetActive(true);
            marsfbiGreenBtn.SetActive(true);

            //set text and preferences

            marsFBIScene2Label.gameObject.GetComponent<Localize>().Term = "Extras/guilty";

            // Penalty for card 1 is 70% of the saved score, in whole units with the remainder
            // dropped: a score of 1234 gives 1234*70 = 86380, then 86380/100 = 863.
            // BigInteger.Parse throws if "marsgamescore" is missing or not a plain integer, so the
            // score must be saved before this runs.
            fbiCard1Hundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("70"));
            fbiCard1Amount = BigInteger.Divide(fbiCard1Hundredths, BigInteger.Parse("100"));

            // Only the wildcard count is shown here; nothing is charged until the green button is
            // pressed.
            marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            // Flags card 1 as drawn; every successful green-button outcome sets marstrackfbi1..5
            // back to 0.
            PlayerPrefs.SetInt("marstrackfbi1", 1);
            // The reduced-reward marker goes with penalty cards (1, 4, 5), the doubled marker only
            // with card 2, and card 3 shows neither, so each branch must set both.
            RewardfbiReducedmars.SetActive(true);
            RewardfbiDoublemars.SetActive(false);
            // Texts are chosen with independent ifs on the language code. A code not listed leaves
            // the labels with their earlier text, which may belong to the previously drawn card.
            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                // Calculations always gets the raw digit string of the amount; its output follows
                // the "M " prefix.
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pagar 5 Comodines";
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Bezahle 5 Sonderberechtigungen";
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Payez 5 Cartes sauvages";
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Заплати 5 подстановочных знака";
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pague 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard1Amount.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
        }

        // Card 2 gives a bonus, so only the green button is active. Both labels still show the 25%
        // amount.
        if (marsvalue == 2)
        {
            marsfbicards[1].spriteName = "2";
            marsfbicards[5].spriteName = "2";
            //set buttons
            marsfbiRedBtn.SetActive(false);
            marsfbiGreenBtn.SetActive(true);

            //set text and preferences
            fbiCard2Hundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("25"));
            // 25% of the score with integer division: 1234*25 = 30850, /100 = 308. The same 25% is
            // paid in marsfbicardGreenBtnclick when fbimarsDoublebool is false, so these two
            // percentages must stay in step.
            fbiCard2Amount = BigInteger.Divide(fbiCard2Hundredths, BigInteger.Parse("100"));


            marsFBIScene2Label.gameObject.GetComponent<Localize>().Term = "Extras/miracle";
            marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("marstrackfbi2", 1);
            RewardfbiDoublemars.SetActive(true);
            RewardfbiReducedmars.SetActive(false);
            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n"+" M " + Calculations(fbiCard2Amount.ToString());
                // The claim label has the same text as the green button so the confirmation panel
                // shows the same amount.
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "RECLAMAR UNA"+ "\n" + "BONIFICACIÓN DEL 25%" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "RECLAMAR UNA"+ "\n" + "BONIFICACIÓN DEL 25%" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "BEANSPRUCHE 25% BONUS" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "BEANSPRUCHE 25% BONUS" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "RÉCLAMEZ 25% DE BONUS" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "RÉCLAMEZ 25% DE BONUS" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "ПРЕТЕНЗИЯ 25% БОНУС" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "ПРЕТЕНЗИЯ 25% БОНУС" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "REIVINDICAR 25% DE BÓNUS" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "REIVINDICAR 25% DE BÓNUS" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard2Amount.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(fbiCard2Amount.ToString());
            }
        }

        // Card 3 is free, so no amount is calculated, and the red label ends with "M " followed by
        // no number.
        if (marsvalue == 3)
        {
            marsfbicards[2].spriteName = "3";
            marsfbicards[5].spriteName = "3";
            //set buttons
            marsfbiRedBtn.SetActive(false);
            marsfbiGreenBtn.SetActive(true);

            //set text and preferences
            marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("marstrackfbi3", 1);
            RewardfbiDoublemars.SetActive(false);
            RewardfbiReducedmars.SetActive(false);


            marsFBIScene2Label.gameObject.GetComponent<Localize>().Term = "Extras/notguilty";

            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                marsredLabel.text = "pay Penalty M ";
                marsgreenLabel.text = "You Are Free to Go";
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M ";
                marsgreenLabel.text = "Eres libre de irte";
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M ";
                marsgreenLabel.text = "Du kannst gehen";
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M ";
                marsgreenLabel.text = "Tu es libre de partir";
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "pay Penalty M ";
                marsgreenLabel.text = "You Are Free to Go";
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M ";
                marsgreenLabel.text = "вы можете идти";
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "pay Penalty M ";
                marsgreenLabel.text = "You Are Free to Go";
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M ";
                marsgreenLabel.text = "você está livre para ir";
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "pay Penalty M ";
                marsgreenLabel.text = "You Are Free to Go";
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "pay Penalty M ";
                marsgreenLabel.text = "You Are Free to Go";
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "pay Penalty M ";
                marsgreenLabel.text = "You Are Free to Go";
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "pay Penalty M ";
                marsgreenLabel.text = "You Are Free to Go";
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "pay Penalty M ";
                marsgreenLabel.text = "You Are Free to Go";
            }
        }

        // Card 4 costs 20% of the score or 2 wildcards; the cost of 2 must match the check in
        // marsfbicardGreenBtnclick.
        if (marsvalue == 4)
        {
            marsfbicards[3].spriteName = "4";
            marsfbicards[5].spriteName = "4";
            //set buttons
            marsfbiRedBtn.SetActive(true);
            marsfbiGreenBtn.SetActive(true);

            //set text and preferences
            fbiCard4Hundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("20"));
            // 20% with remainder dropped: 1234*20 = 24680, /100 = 246.
            fbiCard4Amount = BigInteger.Divide(fbiCard4Hundredths, BigInteger.Parse("100"));
            marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("marstrackfbi4", 1);
            RewardfbiReducedmars.SetActive(true);
            RewardfbiDoublemars.SetActive(false);


            marsFBIScene2Label.gameObject.GetComponent<Localize>().Term = "Extras/plea";

            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pagar 2 Comodines";
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Bezahle 2 Sonderberechtigungen";
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Payez 2 Cartes sauvagess";
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Заплати 2 подстановочных знака";
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pague 2 Wild Cards";
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard4Amount.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
        }

        // Card 5 costs 40% of the score or 3 wildcards; the cost of 3 must match the check in
        // marsfbicardGreenBtnclick.
        if (marsvalue == 5)
        {
            marsfbicards[4].spriteName = "5";
            marsfbicards[5].spriteName = "5";
            //set buttons
            marsfbiRedBtn.SetActive(true);
            marsfbiGreenBtn.SetActive(true);

            //set text and preferences
            fbiCard5Hundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("40"));
            // 40% with remainder dropped: 1234*40 = 49360, /100 = 493.
            fbiCard5Amount = BigInteger.Divide(fbiCard5Hundredths, BigInteger.Parse("100"));
            marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("marstrackfbi5", 1);
            RewardfbiReducedmars.SetActive(true);
            RewardfbiDoublemars.SetActive(false);

            marsFBIScene2Label.gameObject.GetComponent<Localize>().Term = "Extras/seize";

            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pagar 3 Comodines";
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Bezahle 3 Sonderberechtigungen";
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Payez 3 Cartes sauvagess";
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Заплати 3 подстановочных знака";
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pague 3 Wild Cards";
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(fbiCard5Amount.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
        }
    }

    /// <summary>
    /// Applies the green-button choice for the card stored in marsfbiCardvalue: it pays wildcards
    /// (cards 1, 4, 5), adds the bonus to the score (card 2) or closes the event (card 3). On every
    /// success all five marstrackfbi flags are cleared.
    /// </summary>
    public void marsfbicardGreenBtnclick()
    {
        if (marsfbiCardvalue == 1)
        {
            // The count is checked before subtracting so wildcards never go negative. With too
            // few, nothing is charged, the flags stay set and scene 3 is shown instead.
            if (PlayerPrefs.GetInt("wildcards") >= 5)
            {
                // Reads the count again instead of using a cached value, so the stored value is
                // the only source of truth.
                PlayerPrefs.SetInt("wildcards", PlayerPrefs.GetInt("wildcards") - 5);
                marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                marsfbiGreen.SetActive(true);

                // i runs 1 to 5, matching the keys marstrackfbi1..marstrackfbi5 set by
                // marsCommonFbiClicks.
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + i, 0);
                }
            }
            else
            {
                marsfbiScene2.SetActive(false);
                marsfbiScene3.SetActive(true);
            }
        }

        // With fbimarsDoublebool set, the bonus paid is 50% of the score, not the 25% shown on the
        // labels; otherwise it is 25%.
        if (fbimarsDoublebool == true)
        {
            if (marsfbiCardvalue == 2)
            {
                // 50% with remainder dropped: a score of 1234 gives 617, so the new score is 1851.
                BigInteger bonusHundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("50"));
                BigInteger bonus = BigInteger.Divide(bonusHundredths, BigInteger.Parse("100"));
                BigInteger newMarsScore = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + bonus;
                // Stored back as a decimal string, because the score can be larger than any int
                // that PlayerPrefs can hold.
                PlayerPrefs.SetString("marsgamescore", newMarsScore.ToString());

                // Scores of up to six digits use CalculationBelow and longer ones use
                // Calculations, so the formatter switches at one million.
                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
                marsfbiclaimReward.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + i, 0);
                }
                // The analytics event is sent only when the bonus has actually been added.
                UnityEngine.Analytics.Analytics.CustomEvent("claimbonus.mars");
            }

        }
        else
        {
            if (marsfbiCardvalue == 2)
            {
                // 25% bonus: 1234 gives 308, so the new score is 1542, which matches the amount
                // shown on the card 2 labels.
                BigInteger bonusHundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("25"));
                BigInteger bonus = BigInteger.Divide(bonusHundredths, BigInteger.Parse("100"));
                BigInteger newMarsScore = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + bonus;
                PlayerPrefs.SetString("marsgamescore", newMarsScore.ToString());

                if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                {
                    marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                }
                else
                {
                    marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                }
                marsfbiclaimReward.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + i, 0);
                }
                UnityEngine.Analytics.Analytics.CustomEvent("claimbonus.mars");
            }
        }


        // The free card only closes the event panel and clears the flags, with no charge.
        if (marsfbiCardvalue == 3)
        {
            marsfbi.SetActive(false);
            for (int i = 1; i < 6; i++)
            {
                PlayerPrefs.SetInt("marstrackfbi" + i, 0);
            }
        }

        if (marsfbiCardvalue == 4)
        {
            // Same pattern as card 1, with a cost of 2 wildcards.
            if (PlayerPrefs.GetInt("wildcards") >= 2)
            {
                PlayerPrefs.SetInt("wildcards", PlayerPrefs.GetInt("wildcards") - 2);
                marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                marsfbiGreen.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + i, 0);
                }
            }
            else
            {
                marsfbiScene2.SetActive(false);
                marsfbiScene3.SetActive(true);
            }
        }

        if (marsfbiCardvalue == 5)
        {
            // Same pattern as card 1, with a cost of 3 wildcards.
            if (PlayerPrefs.GetInt("wildcards") >= 3)
            {
                PlayerPrefs.SetInt("wildcards", PlayerPrefs.GetInt("wildcards") - 3);
                marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                marsfbiGreen.SetActive(true);

                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("marstrackfbi" + i, 0);
                }
            }
            else
            {
                marsfbiScene2.SetActive(false);
                marsfbiScene3.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Writes a whole number of up to six digits (0 to 999999) with thousands separators, as
    /// "2,250". The callers put "$ " or "M " before it.
    /// </summary>
    public string CalculationBelow(string number)
    {
        return BigInteger.Parse(number).ToString("N0", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Writes a whole number of any length for a label. Below a million it is CalculationBelow's
    /// text. From a million up it is cut to two decimals of its unit: Million, Billion and
    /// Trillion, then the game's letter pairs from 10^15 on (AA, AB, ... one pair every three
    /// digits, no space), as "2.40AA".
    /// </summary>
    public string Calculations(string number)
    {
        string digits = BigInteger.Parse(number).ToString();
        if (digits.Length <= 6)
        {
            return CalculationBelow(digits);
        }
        int group = (digits.Length - 1) / 3;
        int whole = digits.Length - group * 3;
        string shortened = digits.Substring(0, whole) + "." + digits.Substring(whole, 2);
        if (group == 2)
        {
            return shortened + " Million";
        }
        if (group == 3)
        {
            return shortened + " Billion";
        }
        if (group == 4)
        {
            return shortened + " Trillion";
        }
        int pair = group - 5;
        return shortened + (char)('A' + pair / 26) + (char)('A' + pair % 26);
    }

    /// <summary>
    /// Closes the mission popup once the given seconds have passed.
    /// </summary>
    IEnumerator missionPopupClose(float seconds)
    {
        yield return new WaitForSeconds(seconds);
        missionPopup.SetActive(false);
    }
    /// <summary>
    /// Runs once before the first frame, as Unity calls it: subscribes rewardBasedAdRewardedUserEvent
    /// to AdMob's rewarded-video event, saves "0" under each running total the code parses before
    /// it ever writes it, the starting price 10^(k+2) of each Mars reputation upgrade k (0 to 28),
    /// and the Mars level-1 state (marsgamelevel, marsmaincurrentlevel1, marsmainonlyonelevel1 at
    /// 1), each only where this device has never saved it, so a fresh game does not throw and its
    /// Mars level bar runs from level 1.
    /// </summary>
    void Start()
    {
        Prime31.AdMob.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;
        string[] totals = { "gamescore", "marsgamescore", "earnedvalue", "marsearnedvalue", "levelindicate", "marslevelindicate", "FBIscore", "marstatalreput",
            "tatalreput", "moneyperclick", "extrapersec", "extraperclick" };
        for (int i = 0; i < totals.Length; i++)
        {
            if (!PlayerPrefs.HasKey(totals[i]))
            {
                PlayerPrefs.SetString(totals[i], "0");
            }
        }
        for (int k = 0; k <= 28; k++)
        {
            if (!PlayerPrefs.HasKey("marsreputationPrice" + k))
            {
                PlayerPrefs.SetString("marsreputationPrice" + k, BigInteger.Pow(10, k + 2).ToString());
            }
        }
        string[] level1 = { "marsgamelevel", "marsmaincurrentlevel1", "marsmainonlyonelevel1" };
        for (int i = 0; i < level1.Length; i++)
        {
            if (!PlayerPrefs.HasKey(level1[i]))
            {
                PlayerPrefs.SetInt(level1[i], 1);
            }
        }
    }

    /// <summary>
    /// Runs every frame, as Unity calls it: moves Mars up a level once its progress reaches the
    /// next band, then sizes the Mars level bar for the level it is on.
    /// </summary>
    void Update()
    {
        marscommonlevelCalucation();
        marslevelCalucation();
    }

    /// <summary>
    /// Shows Mars prop k (marsprops[k-1]) exactly when "marscurrentlevel"k is 1, for k 1 to 30,
    /// and hides the others, so a newly unlocked prop appears. Safe to repeat.
    /// </summary>
    void marsPropObjects()
    {
        for (int i = 1; i <= 30; i++)
        {
            marsprops[i - 1].SetActive(PlayerPrefs.GetInt("marscurrentlevel" + i) == 1);
        }
    }

    /// <summary>
    /// Opens the Mars claim-gift popup, the twin of the earth ClaimGift. The caller then sets the
    /// gift label's term and shows the gift prop inside it.
    /// </summary>
    void marscommonClaimReward()
    {
        marsClaimGift.SetActive(true);
    }

    /// <summary>
    /// The Mars cash missions, the twin of the earth mission checks on the farm earnings: each one
    /// whose threshold the saved Mars cash ("marsgamescore") has reached, whose mission before is
    /// done, and while no mission cooldown runs, sets its task key, shows the mission popup with
    /// its term for three seconds and is marked completed. Changes neither the cash nor a price.
    /// </summary>
    void commonCashMissionmars()
    {
        // threshold, completed key, mission before, task
        string[,] missions = {
            { "50000", "completed16", "completedmission5", "mission6task2" },
            { "10000000000000", "completed39", "completedmission13", "mission14task1" },
            { "10000000000000000", "completed51", "completedmission17", "mission18task1" },
            { "1000000000000000000", "completed63", "completedmission21", "mission22task1" },
            { "10000000000000000000000", "completed77", "completedmission25", "mission26task3" },
            { "100000000000000000000000", "completed79", "completedmission26", "mission27task2" },
            { "500000000000000000000000", "completed87", "completedmission29", "mission30task1" },
            { "100000000000000000000000000", "completed98", "completedmission32", "mission33task3" },
        };
        for (int i = 0; i < missions.GetLength(0); i++)
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(missions[i, 0]) && PlayerPrefs.GetInt(missions[i, 1]) == 0
                && PlayerPrefs.GetInt(missions[i, 2]) == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completed" + missions[i, 3], 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/" + missions[i, 3];
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt(missions[i, 1], 1);
            }
        }
    }

    /// <summary>
    /// The shared reputation refresh: shows the saved Mars reputation total ("marstatalreput") on
    /// the territory label. It reads the total and writes no key, and reads no price.
    /// </summary>
    void marscommonReputation()
    {
        marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
    }

    /// <summary>
    /// Result callback for the Unity Ads video of the earth FBI double offer ("fbiearth"). On
    /// Finished it grants the AdMob reward for magicBallVideofbiearthDoublebool through
    /// rewardBasedAdRewardedUserEvent, which clears that flag again (the click cleared every video
    /// flag). Skipped only clears adBufferTimer; Failed changes nothing.
    /// </summary>
    void HandleShowResultfbiearthDouble(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {
                    magicBallVideofbiearthDoublebool = true;
                    rewardBasedAdRewardedUserEvent("fbiearth", 0f);
                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.LogWarning("Video was skipped.");
                    adBufferTimer = 0;
                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.LogError("Video failed to show.");
                    break;
                }
        }
    }

    /// <summary>
    /// Result callback for the Unity Ads video of the Mars FBI reduced offer ("fbimars"). On
    /// Finished it grants the AdMob reward for magicBallVideofbimarsReducedbool through
    /// rewardBasedAdRewardedUserEvent, which clears that flag again (the click cleared every video
    /// flag). Skipped only clears adBufferTimer; Failed changes nothing.
    /// </summary>
    void HandleShowResultfbimarsReduced(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {
                    magicBallVideofbimarsReducedbool = true;
                    rewardBasedAdRewardedUserEvent("fbimars", 0f);
                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.LogWarning("Video was skipped.");
                    adBufferTimer = 0;
                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.LogError("Video failed to show.");
                    break;
                }
        }
    }

    /// <summary>
    /// The earth farm's double-harvest video button. Clears the nine video flags, then shows an
    /// AdMob rewarded video if one is loaded (its reward pays through magicBallVideoFarmbool), else
    /// the Unity Ads placement "doublefarmearth" with HandleShowResultFarm, else the no-ads popup.
    /// </summary>
    public void magicBallVideoFarmClick()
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

        if (Prime31.AdMob.isRewardBasedAdReady())
        {
            Prime31.AdMob.showRewardBasedAd();
            magicBallVideoFarmbool = true;
        }
        else
        {
            if (Advertisement.IsReady("doublefarmearth"))
            {
                ShowOptions options = new ShowOptions();
                options.resultCallback = HandleShowResultFarm;
                Advertisement.Show("doublefarmearth", options);
            }
            else
            {
                noAdsPopup.SetActive(true);
            }
        }
    }

    /// <summary>
    /// The Mars customization view's video button. Clears the nine video flags, then shows an
    /// AdMob rewarded video if one is loaded (its reward pays through Customizevideomarsbool), else
    /// the Unity Ads placement "customizemars" with marsHandleCustomizeShowResult, else the Mars
    /// no-ads popup.
    /// </summary>
    public void marsmagicBallVideoCustomizeClick()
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

        if (Prime31.AdMob.isRewardBasedAdReady())
        {
            Prime31.AdMob.showRewardBasedAd();
            Customizevideomarsbool = true;
        }
        else
        {
            if (Advertisement.IsReady("customizemars"))
            {
                ShowOptions options = new ShowOptions();
                options.resultCallback = marsHandleCustomizeShowResult;
                Advertisement.Show("customizemars", options);
            }
            else
            {
                marsnoAdsPopup.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Redraws the earth operations (oil well) boost labels from the saved 2-hour boost flags:
    /// the capacity label shows "+ 25 %" while magicmoneyoperationcapacitytwohours is 1 and the
    /// per-hour label while magicmoneyoperationhourtwohours is 1; each shows "+ 0 %" otherwise.
    /// </summary>
    public void commonlabeloperationvalues()
    {
        if (PlayerPrefs.GetInt("magicmoneyoperationcapacitytwohours") == 1)
        {
            operationCapacityLabel.text = "+ 25 %";
        }
        else
        {
            operationCapacityLabel.text = "+ 0 %";
        }
        if (PlayerPrefs.GetInt("magicmoneyoperationhourtwohours") == 1)
        {
            operationHourLabel.text = "+ 25 %";
        }
        else
        {
            operationHourLabel.text = "+ 0 %";
        }
    }

    /// <summary>
    /// Closes the Mars customization view (marsEditMenu), as the earth one is the customization
    /// object.
    /// </summary>
    public void marsCustomizeClose()
    {
        marsEditMenu.SetActive(false);
    }

    /// <summary>
    /// Shows the earth skin whose showunlock key is 1 (day, late night, snowy day or late snowy
    /// night) and hides the other three. The callers save the four keys first, with exactly one
    /// at 1.
    /// </summary>
    void ShowWhichSkin()
    {
        dayskin.SetActive(PlayerPrefs.GetInt("showunlockdayskin") == 1);
        latenightskin.SetActive(PlayerPrefs.GetInt("showunlocklatenightskin") == 1);
        snowydayskin.SetActive(PlayerPrefs.GetInt("showunlocksnowydayskin") == 1);
        latesnowynightskin.SetActive(PlayerPrefs.GetInt("showunlocklatesnowynightskin") == 1);
    }

    /// <summary>
    /// Shows earth prop k (earthprops[k-1]) exactly when currentlevelk is 1 and hides it
    /// otherwise. The show-ad buttons are left as the caller set them.
    /// </summary>
    void earthPropObjects()
    {
        for (int i = 0; i < earthprops.Length; i++)
        {
            earthprops[i].SetActive(PlayerPrefs.GetInt("currentlevel" + (i + 1)) == 1);
        }
    }

    /// <summary>
    /// Opens the earth gift popup with the labels the caller prepared.
    /// </summary>
    void commonClaimReward()
    {
        ClaimGift.SetActive(true);
    }

    /// <summary>
    /// Switches on the bonus that owned earth props give by saving earthpropsbonus as 1. Saving
    /// the same value again changes nothing, so a repeated restore is safe.
    /// </summary>
    void earthPropsBonusActivate()
    {
        PlayerPrefs.SetInt("earthpropsbonus", 1);
    }

    /// <summary>
    /// Runs first on every deal and skin purchase: closes the result popup of an earlier
    /// purchase, so only this purchase's result is shown. specialDealPopup stays as it is.
    /// </summary>
    void specialDealPopupCommon()
    {
        specialDealPopUpIAP.SetActive(false);
    }

    /// <summary>
    /// Runs each time the special deal popup opens: moves the saved stage on by one for the next
    /// opening, specialdealoffercloseoncechristmas up to 6 while the seasonal deal is on, else
    /// specialdealoffercloseonce up to 4. The cards and heading already shown are left as they are.
    /// </summary>
    void specialDealCommon()
    {
        if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
        {
            if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") < 6)
            {
                PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") + 1);
            }
        }
        else if (PlayerPrefs.GetInt("specialdealoffercloseonce") < 4)
        {
            PlayerPrefs.SetInt("specialdealoffercloseonce", PlayerPrefs.GetInt("specialdealoffercloseonce") + 1);
        }
    }

    /// <summary>
    /// Shows the exchange share that step exchangeConvertBtnCounts (1 to 21) holds: step 1 is
    /// 0 %, each step adds 5 %, so step 21 is 100 %.
    /// </summary>
    void marsExchangeConvetUPCommonClick()
    {
        marsExchangeLabel.text = ((exchangeConvertBtnCounts - 1) * 5) + " %";
    }

    /// <summary>
    /// Recomputes the per-second extra from the territories, saved under "extrapersec": 25% of the
    /// territory income "tatalreput" while the 2-hour boost "magicmoneyterrotriestwohours" is 1,
    /// else 0. For example, 1234 a second gives an extra of 308.
    /// </summary>
    public void FuntimerExtra()
    {
        if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            BigInteger extra = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("25")), BigInteger.Parse("100"));
            PlayerPrefs.SetString("extrapersec", extra.ToString());
        }
        else
        {
            PlayerPrefs.SetString("extrapersec", "0");
        }
    }

    /// <summary>
    /// Recomputes the per-click extra, saved under "extraperclick": 25% of the money per click
    /// "moneyperclick" while the 2-hour boost "magicmoneyperclicktwohours" is 1, else 0.
    /// </summary>
    public void updateExtra()
    {
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            BigInteger extra = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("moneyperclick")), BigInteger.Parse("25")), BigInteger.Parse("100"));
            PlayerPrefs.SetString("extraperclick", extra.ToString());
        }
        else
        {
            PlayerPrefs.SetString("extraperclick", "0");
        }
    }

    /// <summary>
    /// Redraws the territory income labels: the money a second (territory income plus its extra)
    /// and the money a click (money per click plus its extra), each as "$ " and the number.
    /// </summary>
    public void commonlabelterritoryvalues()
    {
        BigInteger persec = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("extrapersec"));
        terrotoryLabel.text = "$ " + Calculations(persec.ToString());
        BigInteger perclick = BigInteger.Parse(PlayerPrefs.GetString("moneyperclick")) + BigInteger.Parse(PlayerPrefs.GetString("extraperclick"));
        perclickLabel.text = "$ " + Calculations(perclick.ToString());
    }

    /// <summary>
    /// The magic-ball popup's watch button. The offer that MagicBallClick showed at stage N is paid
    /// at stage N+1, so the stage "magicautoclickonce" moves on before the AdMob video, whose
    /// reward comes through magicballvideobool. There is no Unity Ads callback for it, so without
    /// a loaded AdMob video the no-ads popup opens.
    /// </summary>
    public void magicBallVideoClick()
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

        if (Prime31.AdMob.isRewardBasedAdReady())
        {
            PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") + 1);
            Prime31.AdMob.showRewardBasedAd();
            magicballvideobool = true;
        }
        else
        {
            noAdsPopup.SetActive(true);
        }
    }

    /// <summary>
    /// The earth customization video: the AdMob video unlocks the next locked prop through
    /// Customizevideobool. There is no Unity Ads callback for it, so without a loaded AdMob video
    /// the no-ads popup opens.
    /// </summary>
    public void magicBallVideoCustomizeClick()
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

        if (Prime31.AdMob.isRewardBasedAdReady())
        {
            Prime31.AdMob.showRewardBasedAd();
            Customizevideobool = true;
        }
        else
        {
            noAdsPopup.SetActive(true);
        }
    }

    /// <summary>
    /// The Mars FBI double video: the AdMob video sets up card 2 with its 50% claim through
    /// magicBallVideofbimarsDoublebool. There is no Unity Ads callback for it, so without a loaded
    /// AdMob video the Mars no-ads popup opens.
    /// </summary>
    public void magicBallVideoFBImarsDoubleClick()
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

        if (Prime31.AdMob.isRewardBasedAdReady())
        {
            Prime31.AdMob.showRewardBasedAd();
            magicBallVideofbimarsDoublebool = true;
        }
        else
        {
            marsnoAdsPopup.SetActive(true);
        }
    }
}
