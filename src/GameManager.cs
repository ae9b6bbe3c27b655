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
    public new AudioSource audio;
    public AudioClip smokeweeed;
    // Working values.
    BigInteger tempmynumber12, tempmynumber13, tempmynumber16, tempmynumber17, tempmynumber18, tempmynumber23, tempmynumber24, tempmynumber25;
    BigInteger tempmynumber46, tempmynumber47, tempmynumber48, tempmynumber49, tempmynumber50, tempmynumber51, tempmynumber52, tempmynumber53;
    BigInteger tempmynumber65, tempmynumber71, tempmynumber72, tempmynumber73, tempmynumber74;
    BigInteger tempindicate, tempindicatemars, marstempindicatevalue, marstempindicatevalue1;
    BigInteger superCrazyBoost, extraBoost, crazyBoost, doubleBalance, collectFarmmynumber3, collectFarmmynumbermars3;
    bool magicballvideobool, Customizevideobool, Customizevideomarsbool, magicBallVideoFarmbool, magicBallVideoFarmmarsbool;
    bool magicBallVideofbiearthReducedbool, magicBallVideofbiearthDoublebool, magicBallVideofbimarsReducedbool, magicBallVideofbimarsDoublebool;
    bool fbiearthReducedbool, fbiearthDoublebool, fbimarsReducedbool, fbimarsDoublebool, magicbufferbool, facebookNoBannerBool;
    int adBufferTimer, marsadBufferTimer, fbiCardvalue, marsfbiCardvalue, exchangeConvertBtnCounts;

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
            tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("70"));
            tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));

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
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pagar 5 Comodines";
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Bezahle 5 Sonderberechtigungen";
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Payez 5 Cartes sauvages";
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Заплати 5 подстановочных знака";
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pague 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber47.ToString());
                marsgreenLabel.text = "Pay 5 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber47.ToString());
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
            tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("25"));
            // 25% of the score with integer division: 1234*25 = 30850, /100 = 308. The same 25% is
            // paid in marsfbicardGreenBtnclick when fbimarsDoublebool is false, so these two
            // percentages must stay in step.
            tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));


            marsFBIScene2Label.gameObject.GetComponent<Localize>().Term = "Extras/miracle";
            marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("marstrackfbi2", 1);
            RewardfbiDoublemars.SetActive(true);
            RewardfbiReducedmars.SetActive(false);
            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n"+" M " + Calculations(tempmynumber49.ToString());
                // The claim label has the same text as the green button so the confirmation panel
                // shows the same amount.
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "RECLAMAR UNA"+ "\n" + "BONIFICACIÓN DEL 25%" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "RECLAMAR UNA"+ "\n" + "BONIFICACIÓN DEL 25%" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "BEANSPRUCHE 25% BONUS" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "BEANSPRUCHE 25% BONUS" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "RÉCLAMEZ 25% DE BONUS" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "RÉCLAMEZ 25% DE BONUS" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "ПРЕТЕНЗИЯ 25% БОНУС" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "ПРЕТЕНЗИЯ 25% БОНУС" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "REIVINDICAR 25% DE BÓNUS" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "REIVINDICAR 25% DE BÓNUS" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber49.ToString());
                marsgreenLabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
                marsfbiclaimRewardlabel.text = "Claim 25% Bonus" + "\n" + " M " + Calculations(tempmynumber49.ToString());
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
            tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("20"));
            // 20% with remainder dropped: 1234*20 = 24680, /100 = 246.
            tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
            marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("marstrackfbi4", 1);
            RewardfbiReducedmars.SetActive(true);
            RewardfbiDoublemars.SetActive(false);


            marsFBIScene2Label.gameObject.GetComponent<Localize>().Term = "Extras/plea";

            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pagar 2 Comodines";
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Bezahle 2 Sonderberechtigungen";
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Payez 2 Cartes sauvagess";
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Заплати 2 подстановочных знака";
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pague 2 Wild Cards";
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber51.ToString());
                marsgreenLabel.text = "Pay 2 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber51.ToString());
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
            tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("40"));
            // 40% with remainder dropped: 1234*40 = 49360, /100 = 493.
            tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
            marswildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("marstrackfbi5", 1);
            RewardfbiReducedmars.SetActive(true);
            RewardfbiDoublemars.SetActive(false);

            marsFBIScene2Label.gameObject.GetComponent<Localize>().Term = "Extras/seize";

            if (LocalizationManager.CurrentLanguageCode == "en")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "es")
            {
                marsredLabel.text = "Penalización salaria M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pagar 3 Comodines";
            }
            if (LocalizationManager.CurrentLanguageCode == "de")
            {
                marsredLabel.text = "Strafe zahlen M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Bezahle 3 Sonderberechtigungen";
            }
            if (LocalizationManager.CurrentLanguageCode == "fr")
            {
                marsredLabel.text = "Pénalité salariale M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Payez 3 Cartes sauvagess";
            }
            if (LocalizationManager.CurrentLanguageCode == "zh")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ru")
            {
                marsredLabel.text = "Заплатить штра M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Заплати 3 подстановочных знака";
            }
            if (LocalizationManager.CurrentLanguageCode == "pl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "pt")
            {
                marsredLabel.text = "Pagar Penalidade M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pague 3 Wild Cards";
            }
            if (LocalizationManager.CurrentLanguageCode == "nl")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "it")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ko")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "tr")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber53.ToString());
                marsgreenLabel.text = "Pay 3 Wildcard";
            }
            if (LocalizationManager.CurrentLanguageCode == "ar")
            {
                marsredLabel.text = "Pay Penalty M " + Calculations(tempmynumber53.ToString());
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
                int mynum7 = PlayerPrefs.GetInt("wildcards") - 5;
                PlayerPrefs.SetInt("wildcards", mynum7);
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
                BigInteger tempmynumber56 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("50"));
                BigInteger tempmynumber57 = BigInteger.Divide(tempmynumber56, BigInteger.Parse("100"));
                BigInteger tempmynumber58 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + tempmynumber57;
                // Stored back as a decimal string, because the score can be larger than any int
                // that PlayerPrefs can hold.
                PlayerPrefs.SetString("marsgamescore", tempmynumber58.ToString());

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
                BigInteger tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), BigInteger.Parse("25"));
                BigInteger tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("100"));
                BigInteger tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + tempmynumber55;
                PlayerPrefs.SetString("marsgamescore", tempmynumber56.ToString());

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
                int mynum8 = PlayerPrefs.GetInt("wildcards") - 2;
                PlayerPrefs.SetInt("wildcards", mynum8);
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
                int mynum9 = PlayerPrefs.GetInt("wildcards") - 3;
                PlayerPrefs.SetInt("wildcards", mynum9);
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
}
