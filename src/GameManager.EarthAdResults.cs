/*
 * Pays out the rewards of rewarded video ads on the Earth screen: uncollected farm earnings with a
 * bonus, and the penalty choices for a revealed FBI card. The two click handlers first clear every
 * video-purpose flag. Each then shows an AdMob reward-based ad if one is ready and raises a single
 * flag recording which reward that ad is for. Otherwise it falls back to the Unity Ads "fbiearth"
 * placement with a result callback, or opens noAdsPopup when neither network is ready. The
 * callbacks keep large money values as decimal strings in PlayerPrefs ("gamescore", "earnedvalue",
 * "levelindicate"), parse them to BigInteger for the arithmetic, and write the results back.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;
using I2.Loc;
using System.Numerics;
using MoreMountains.NiceVibrations;

public partial class GameManager : MonoBehaviour {

	//this is to show the farm output if you miss to collect it 
	private void HandleShowResultFarm (ShowResult result){
        // Only Finished grants anything. Skipped just logs and resets adBufferTimer, and Failed
        // only logs, leaving adBufferTimer unchanged.
        switch(result) {
        case ShowResult.Finished:
			farm.SetActive(false);
			// Reset first so a bonus from an earlier call never carries over when the bong bar
			// value is zero or below.
			farmBonus = BigInteger.Zero;
			if(PlayerPrefs.GetInt("bongBarValue1") > 0) {
				// The bonus is earnedvalue times bongPercentageValue1, divided by 100 with
				// BigInteger truncation; for example earned 1234 at 15 percent gives 18510 / 100 =
				// 185.
				farmBonusHundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
				farmBonus = BigInteger.Divide(farmBonusHundredths, BigInteger.Parse("100"));
			}	
			// "earnedvalue" is added twice, so watching the ad doubles the farm output on top of
			// the bonus; for example gamescore 1000, earned 1234 and bonus 185 give 1000 + 1234 +
			// 185 + 1234 = 3653.
			farmNewGamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + farmBonus + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
			PlayerPrefs.SetString("gamescore", farmNewGamescore.ToString());

			// A string of six characters or fewer (up to 999999 for a non-negative value) is
			// formatted by CalculationBelow, and anything longer by Calculations.
			if(PlayerPrefs.GetString("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else {
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// "levelindicate" grows by exactly the same amount as gamescore, that is twice the
			// earnings plus the bonus.
			tempindicate = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + farmBonus + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
			PlayerPrefs.SetString ("levelindicate",tempindicate.ToString());
			CountDownTimer.instance.counterValue = 0;

			//mission 5 starts
		   if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("50000") && PlayerPrefs.GetInt ("completed16") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// Every mission check tests the pre-reset "earnedvalue" without the bonus, so
				// these blocks must run before "earnedvalue" is zeroed further down. Setting the
				// one-shot flag completed16 at the end of the block stops it from firing on a
				// later payout.
				PlayerPrefs.SetInt ("completedmission6task2", 1);
				missionPopup.SetActive (true);
					// The popup text comes from a localization term rather than a literal string,
					// so the translation is picked by the Localize component.
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission6task2";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed16", 1);
		   }
			//mission 5 ends
		 	//mission 13 starts
		   if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt ("completed39") == 0 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// Each block is a separate if with its own threshold and its own one-shot flag. A
				// single large payout can therefore satisfy several of them, and then the last
				// matching block's term is the one left on the shared popup while a close
				// coroutine is started for each block.
				PlayerPrefs.SetInt ("completedmission14task1", 1);
				missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission14task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed39", 1);
		   }
		   //mission 17 starts
		   if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000000") && PlayerPrefs.GetInt ("completed51") == 0 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission18task1", 1);
				missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission18task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed51", 1);
		   }
		   //mission 21 starts
		   if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("1000000000000000000") && PlayerPrefs.GetInt ("completed63") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// Each threshold is compared as a BigInteger because values such as 10^18 and
				// above cannot be held in an int.
				PlayerPrefs.SetInt ("completedmission22task1", 1);
				missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission22task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed63", 1);
		   }			
				//mission 25 starts
		   if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000000000000") && PlayerPrefs.GetInt ("completed77") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission26task3", 1);
				missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission26task3";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed77", 1);
		   }
		   //mission 26 starts
		   if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt ("completed79") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission27task2", 1);
				missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission27task2";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed79", 1);
		   }
		   //mission 29 starts
		   if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("500000000000000000000000") && PlayerPrefs.GetInt ("completed87") == 0 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission30task1", 1);
				missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission30task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed87", 1);
		   }
		   //mission 32 starts
		   if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("100000000000000000000000000") && PlayerPrefs.GetInt ("completed98") == 0 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission33task3", 1);
				missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission33task3";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed98", 1);
		   }

			// Stores the current local time as DateTime.ToBinary text, so it can be read back with
			// DateTime.FromBinary.
			PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
			// The reward shown to the player is recomputed as twice the earnings plus the bonus,
			// matching what was added to gamescore. It has to be read before "earnedvalue" is
			// cleared on the next lines.
			farmReward = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + farmBonus + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
         	PlayerPrefs.SetInt("farmtime", 0);
             // Clearing "farmtime" and "earnedvalue" means the same farm output cannot be paid out
             // a second time.
             PlayerPrefs.SetString("earnedvalue", "0");
			commonlabeloperationvalues();
			watchAdpopup.SetActive(true);
			// These are independent ifs on the language code, so at most one matches. For any code
			// not listed, watchAdpopupLabel keeps whatever text it had before.
			if(LocalizationManager.CurrentLanguageCode == "en"){
				watchAdpopupLabel.text = "you earned $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "es"){
					watchAdpopupLabel.text = "usted ganó $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "de"){
					watchAdpopupLabel.text = "Sie verdient $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "fr"){
					watchAdpopupLabel.text = "tu as gagné $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "zh"){
					watchAdpopupLabel.text = "你赚取了 $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "ru"){
					watchAdpopupLabel.text = "Вы заработали $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "pl"){
					watchAdpopupLabel.text = "zarobiłeś $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "pt"){
					watchAdpopupLabel.text = "você ganhou $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "nl"){
					watchAdpopupLabel.text = "je hebt verdiend $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "it"){
					watchAdpopupLabel.text = "hai guadagnato $ "+Calculations(farmReward.ToString());
			}
			if(LocalizationManager.CurrentLanguageCode == "ko"){
					watchAdpopupLabel.text = "당신은 적립 $ "+Calculations(farmReward.ToString());
			}
		      if(LocalizationManager.CurrentLanguageCode == "tr"){
		          	watchAdpopupLabel.text = "kazandın $ "+Calculations(farmReward.ToString());
		      }
		      if(LocalizationManager.CurrentLanguageCode == "ar"){
			       watchAdpopupLabel.text = "لقد حصلت على $ "+Calculations(farmReward.ToString());
		      }
			 // Resetting adBufferTimer happens on both Finished and Skipped but not on Failed.
			 adBufferTimer = 0;
                break;
        case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
		        adBufferTimer = 0;
                break;
        case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
	}

	/// <summary>
	/// All nine video flags are cleared first so that at most the one set below is true when the
	/// AdMob reward arrives.
	/// </summary>
	public void magicBallVideoFBIearthReducedClick() {
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomarsbool = false;
		magicBallVideoFarmmarsbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimarsReducedbool = false;
		magicBallVideofbimarsDoublebool = false;

		// AdMob is preferred. Its flag is raised only on this path, because the Unity Ads fallback
		// reports its result through the callback instead of a flag.
		if(AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd();
			magicBallVideofbiearthReducedbool = true;
		}
		else {
			// Unity Ads is tried only when AdMob has no ad ready, and only if the "fbiearth"
			// placement has loaded.
			if (Advertisement.IsReady("fbiearth"))
			{
			ShowOptions options = new ShowOptions();
			// The reduced-penalty callback is registered here, while the double variant below uses
			// the same placement with a different callback.
			options.resultCallback = HandleShowResultfbiearthReduced;
			Advertisement.Show("fbiearth", options);
			}
			else {
				// When neither network can show an ad, nothing is granted and only the no-ads
				// popup appears.
				noAdsPopup.SetActive(true);
			}
		}
		}
	/// <summary>
	/// When the ad finishes, the card named by fbiCardvalue is revealed and its two payment options
	/// are offered. Only the values 1, 4 and 5 have branches, each with its own penalty percentage
	/// and wildcard cost. The reward panel, fbiearthReducedbool and the adBufferTimer reset are
	/// applied after any finished ad, including for other card values.
	/// </summary>
	private void HandleShowResultfbiearthReduced (ShowResult result){
        switch(result) {
        case ShowResult.Finished:
		 if(fbiCardvalue == 1) {
				// Card 1 is drawn in slot 0 and again in slot 5, so fbicards needs at least six
				// entries. Cards 4 and 5 likewise use slots 3 and 4 plus slot 5.
				fbicards[0].spriteName = "1";
				fbicards[5].spriteName = "1";
				fbiRedBtn.SetActive(true);
				fbiGreenBtn.SetActive(true);
				// The penalty for card 1 is 35 percent of gamescore, rounded down by integer
				// division; for example 12345 × 35 = 432075, and 432075 / 100 = 4320.
				fbiCard1Hundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
           		fbiCard1Amount = BigInteger.Divide(fbiCard1Hundredths, BigInteger.Parse("100"));
		   		// The label shows the player's current wildcard count so it can be compared with
		   		// the wildcard price on the green button.
		   		wildcardLabel.text = "X "+PlayerPrefs.GetInt("wildcards");
				// Records in PlayerPrefs that card 1 has been dealt.
				PlayerPrefs.SetInt("trackfbi1",1);
				// The red button offers the money penalty and the green button a payment of 5
				// wildcards. Several languages reuse the English text for both labels.
				if(LocalizationManager.CurrentLanguageCode == "en"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Pay 5 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "es"){
					redLabel.text = "Penalización salaria $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Pagar 5 Comodines";
				}
					if(LocalizationManager.CurrentLanguageCode == "de"){
					redLabel.text = "Strafe zahlen $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Bezahle 5 Sonderberechtigungen";
				}
				if(LocalizationManager.CurrentLanguageCode == "fr"){
					redLabel.text = "Pénalité salariale $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Payez 5 Cartes sauvages";
				}
				if(LocalizationManager.CurrentLanguageCode == "zh"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Pay 5 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "ru"){
					redLabel.text = "Заплатить штра $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Заплати 5 подстановочных знака";
				}
				if(LocalizationManager.CurrentLanguageCode == "pl"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Pay 5 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "pt"){
					redLabel.text = "Pagar Penalidade $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Pague 5 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "nl"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Pay 5 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "it"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Pay 5 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "ko"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard1Amount.ToString());
					greenLabel.text = "Pay 5 Wildcard";
				}
		      if(LocalizationManager.CurrentLanguageCode == "tr"){
			        redLabel.text = "Pay Penalty $ "+Calculations(fbiCard1Amount.ToString());
			        greenLabel.text = "Pay 5 Wildcard";
		      }
		      if(LocalizationManager.CurrentLanguageCode == "ar"){
			        redLabel.text = "Pay Penalty $ "+Calculations(fbiCard1Amount.ToString());
			        greenLabel.text = "Pay 5 Wildcard";
		      }
		   }
		   if(fbiCardvalue == 4) {
				fbicards[3].spriteName = "4";
				fbicards[5].spriteName = "4";
				fbiRedBtn.SetActive(true);
				fbiGreenBtn.SetActive(true);
				// The penalty for card 4 is 10 percent of gamescore; for example 999 × 10 = 9990,
				// and 9990 / 100 = 99.
				fbiCard4Hundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
				fbiCard4Amount = BigInteger.Divide(fbiCard4Hundredths, BigInteger.Parse("100"));
		   		wildcardLabel.text = "X "+PlayerPrefs.GetInt("wildcards");
				// Records in PlayerPrefs that card 4 has been dealt.
				PlayerPrefs.SetInt("trackfbi4",1);
				if(LocalizationManager.CurrentLanguageCode == "en"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard4Amount.ToString());
					// Card 4 costs 2 wildcards, the cheapest of the three options.
					greenLabel.text = "Pay 2 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "es"){
					redLabel.text = "Penalización salaria $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Pagar 2 Comodines";
				}
					if(LocalizationManager.CurrentLanguageCode == "de"){
					redLabel.text = "Strafe zahlen $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Bezahle 2 Sonderberechtigungen";
				}
				if(LocalizationManager.CurrentLanguageCode == "fr"){
					redLabel.text = "Pénalité salariale $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Payez 2 Cartes sauvagess";
				}
				if(LocalizationManager.CurrentLanguageCode == "zh"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Pay 2 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "ru"){
					redLabel.text = "Заплатить штра $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Заплати 2 подстановочных знака";
				}
				if(LocalizationManager.CurrentLanguageCode == "pl"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Pay 2 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "pt"){
					redLabel.text = "Pagar Penalidade $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Pague 2 Wild Cards";
				}
				if(LocalizationManager.CurrentLanguageCode == "nl"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Pay 2 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "it"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Pay 2 Wildcard";
				}
				 if(LocalizationManager.CurrentLanguageCode == "ko"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard4Amount.ToString());
					greenLabel.text = "Pay 2 Wildcard";
				}
		          if(LocalizationManager.CurrentLanguageCode == "tr"){
			        redLabel.text = "Pay Penalty $ "+Calculations(fbiCard4Amount.ToString());
			       greenLabel.text = "Pay 2 Wildcard";
		          }
		          if(LocalizationManager.CurrentLanguageCode == "ar"){
			       redLabel.text = "Pay Penalty $ "+Calculations(fbiCard4Amount.ToString());
			       greenLabel.text = "Pay 2 Wildcard";
		         }
		   }
		   if(fbiCardvalue == 5) {
				fbicards[4].spriteName = "5";
				fbicards[5].spriteName = "5";
				fbiRedBtn.SetActive(true);
				fbiGreenBtn.SetActive(true);
				// The penalty for card 5 is 20 percent of gamescore; for example 12345 × 20 =
				// 246900, and 246900 / 100 = 2469.
				fbiCard5Hundredths = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
				fbiCard5Amount = BigInteger.Divide(fbiCard5Hundredths, BigInteger.Parse("100"));
		   		wildcardLabel.text = "X "+PlayerPrefs.GetInt("wildcards");
				// Records in PlayerPrefs that card 5 has been dealt.
				PlayerPrefs.SetInt("trackfbi5",1);
				if(LocalizationManager.CurrentLanguageCode == "en"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard5Amount.ToString());
					// Card 5 costs 3 wildcards, between the prices of cards 4 and 1.
					greenLabel.text = "Pay 3 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "es"){
					redLabel.text = "Penalización salaria $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Pagar 3 Comodines";
				}
					if(LocalizationManager.CurrentLanguageCode == "de"){
					redLabel.text = "Strafe zahlen $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Bezahle 3 Sonderberechtigungen";
				}
				if(LocalizationManager.CurrentLanguageCode == "fr"){
					redLabel.text = "Pénalité salariale $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Payez 3 Cartes sauvagess";
				}
				if(LocalizationManager.CurrentLanguageCode == "zh"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Pay 3 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "ru"){
					redLabel.text = "Заплатить штра $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Заплати 3 подстановочных знака";
				}
				if(LocalizationManager.CurrentLanguageCode == "pl"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Pay 3 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "pt"){
					redLabel.text = "Pagar Penalidade $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Pague 3 Wild Cards";
				}
				if(LocalizationManager.CurrentLanguageCode == "nl"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Pay 3 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "it"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Pay 3 Wildcard";
				}
				if(LocalizationManager.CurrentLanguageCode == "ko"){
					redLabel.text = "Pay Penalty $ "+Calculations(fbiCard5Amount.ToString());
					greenLabel.text = "Pay 3 Wildcard";
				}
		      if(LocalizationManager.CurrentLanguageCode == "tr"){
			        redLabel.text = "Pay Penalty $ "+Calculations(fbiCard5Amount.ToString());
			        greenLabel.text = "Pay 3 Wildcard";
		      }
		      if(LocalizationManager.CurrentLanguageCode == "ar"){
			        redLabel.text = "Pay Penalty $ "+Calculations(fbiCard5Amount.ToString());
			        greenLabel.text = "Pay 3 Wildcard";
		      }
		   }
	     	// This runs outside the card branches, so the reward panel opens and
	     	// fbiearthReducedbool becomes true even when fbiCardvalue is none of 1, 4 or 5.
	     	WatchAdRewardfbiReduced.SetActive(true);
	     	fbiearthReducedbool = true;
	     	adBufferTimer = 0;
                break;
        case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
			  	adBufferTimer = 0;
                break;
        case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
	}

	/// <summary>
	/// Mirrors the reduced-penalty click. It clears the same nine flags and uses the same
	/// "fbiearth" placement, but on the AdMob path it raises magicBallVideofbiearthDoublebool and
	/// on the Unity Ads path it registers HandleShowResultfbiearthDouble.
	/// </summary>
	public void magicBallVideoFBIearthDoubleClick() {
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		Customizevideomarsbool = false;
		magicBallVideoFarmmarsbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		magicBallVideofbimarsReducedbool = false;
		magicBallVideofbimarsDoublebool = false;

		if(AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd();
			magicBallVideofbiearthDoublebool = true;
		}
		else {
			// As in the reduced variant, Unity Ads is reached only when AdMob is not ready.
			if (Advertisement.IsReady("fbiearth"))
				{
				ShowOptions options = new ShowOptions();
				options.resultCallback = HandleShowResultfbiearthDouble;
				Advertisement.Show("fbiearth", options);
				}
				else {
					// With no ad available on either network, only noAdsPopup is shown and no flag
					// stays set.
					noAdsPopup.SetActive(true);
				}
		}
	}
}
