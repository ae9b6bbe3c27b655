/*
 * Pays out the reward for a finished rewarded video in this part of GameManager. A single handler
 * checks which pending offer is flagged by one of nine bools. It applies that offer's effect to
 * values kept in PlayerPrefs, refreshes the score labels and opens a result popup. Money values
 * are big integers stored as decimal strings, so every step parses the string, computes, and
 * writes it back before the next read. Each offer block clears its own flag and zeroes a buffer
 * timer, so the flag has to be raised before the ad completes for its block to run at all.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using SA.IOSNative.StoreKit;
using Random = UnityEngine.Random;
using UnityEngine.Analytics;
using I2.Loc;
using SA.IOSNative.AppTrackingTransparency;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{


	/// <summary>
	/// Reward callback for a completed video. The nine flag blocks below are separate ifs, not
	/// else-ifs, so if more than one flag is true in the same call every matching block runs in
	/// source order. Later blocks then read the PlayerPrefs values the earlier ones wrote. Nothing
	/// is cached between steps: each amount is fetched from PlayerPrefs at the moment it is used,
	/// so every read sees the latest write made earlier in this same call.
	/// </summary>
	void rewardBasedAdRewardedUserEvent(string type, float amount)
	{
		// Only logs the two callback arguments. Neither type nor amount feeds any calculation
		// below. The size of every payout comes from the PlayerPrefs values and the percentages
		// written in each branch, so changing a reward means editing those branches.
		Debug.Log ("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);
		// Magic-ball offer. The int stored under magicautoclickonce selects one of ten kinds, 1 to
		// 10. Any other value, including the 0 that GetInt returns for a missing key, falls to the
		// final else, which pays a 10% bonus on gamescore.
		if (magicballvideobool) {
			// Mission 13 task 1 is completed by watching any magic-ball ad, whatever kind it is.
			// The three tests require mission 12 to be done, completed36 to still be 0, and
			// missionNexttimerbuffer to be at or below 0. Because GetInt returns 0 for absent
			// keys, a fresh save passes the buffer test but fails the mission 12 test.
			if (PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completed36") == 0 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				// The task flag is written before the popup opens, so anything that reads mission
				// progress after this call already sees the task as done.
				PlayerPrefs.SetInt ("completedmission13task1", 1);
				missionPopup.SetActive (true);
				// Unlike the payout messages further down, this popup text comes from a
				// localization term rather than a hardcoded string, so its wording is changed in
				// the term source and not here.
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission13task1";
				// Starts the close coroutine with a 3-second argument. Coroutines run on this
				// MonoBehaviour, so they stop if its GameObject is disabled before they finish.
				StartCoroutine (missionPopupClose (3f));
				// Setting completed36 to 1 is what keeps a second magic-ball ad from reopening
				// this mission popup, because the condition above requires it to be 0.
				PlayerPrefs.SetInt ("completed36", 1);
			}
			// Kind 1 has three outcomes. It can start the auto-clicker boost, pay a 40% cash bonus
			// on low-memory devices, or pay a 10% cash bonus in every remaining case.
			if (PlayerPrefs.GetInt ("magicautoclickonce") == 1) {
				// The boost starts only when all three hold: it was never used for life
				// (autoclickerlifeonce 0), it is not already running (magicautoclickActive 0), and
				// SystemInfo.systemMemorySize, which Unity reports in megabytes, is above 1900.
				if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt ("magicautoclickActive") == 0 
					&& SystemInfo.systemMemorySize > 1900) {
					// The auto-clicker popup is shown first. The flags and timer set next are what
					// actually record the activation.
					autoclickerPopUpAuto.SetActive (true);
					// Raising magicautoclickActive makes the check above fail on the next kind-1
					// ad. That ad then pays cash instead of restarting the boost while it is
					// running.
					PlayerPrefs.SetInt ("magicautoclickActive", 1);
					// CountDownTimer5 is reached through its static instance. counterValue is
					// assigned before activatetimer is raised, the same order used for every
					// countdown in this method. 86400 equals one day when counted in seconds.
					CountDownTimer5.instance.counterValue = 86400;
					CountDownTimer5.instance.activatetimer = true;

					// The start moment is stored as the text of DateTime.ToBinary. Reading it back
					// needs long.Parse followed by DateTime.FromBinary. DateTime.Now carries the
					// Local kind, and ToBinary keeps that kind in the stored value.
					PlayerPrefs.SetString ("sysStringautoclickeractivate", DateTime.Now.ToBinary ().ToString ());
					// The duration saved with the start time is 86400, the same value given to the
					// live counter, so the stored pair and the running timer agree.
					PlayerPrefs.SetInt ("autoactivateclicker", 86400);

					// magicautoclick30Sec is raised together with the activation. It is the last
					// of the five state writes in this branch.
					PlayerPrefs.SetInt ("magicautoclick30Sec", 1);
				}
				else if(SystemInfo.systemMemorySize < 1900) {
					// 40% bonus in whole units: the score is multiplied by 40, then divided by
					// 100. BigInteger.Divide truncates toward zero, so a gamescore of 12345 gives
					// 493800 / 100 = 4938. gamescore must hold a valid integer string, or Parse
					// throws and the rest of this call is skipped.
					tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
					// tempmynumber17 holds the bonus alone. It is reused below both for FBIscore
					// and for the popup text, so it must not be overwritten before those uses.
					tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
					// gamescore is parsed again and the bonus is added. With 12345 the saved total
					// is 12345 + 4938 = 17283.
					tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

					// FBIscore receives the same bonus, so both totals grow by an identical
					// amount. FBIscore also needs to hold a parseable integer string.
					tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
					PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());

					// Labels for saved scores of up to six characters go through CalculationBelow,
					// and longer ones through Calculations. For a non-negative score, six
					// characters means below 1,000,000. The length is taken from the string just
					// written, so it reflects the new total.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						// Scores of seven characters or more use Calculations for the main label.
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}

					// The popup is activated before its text is assigned. Both happen in the same
					// frame, so the player never sees the old text.
					watchAdpopup.SetActive (true);
					// One if per language code rather than an else-if chain; since the literals
					// differ, at most one matches. If the current code is not one of these
					// thirteen, the label keeps whatever text it had before. The bonus always goes
					// through Calculations here, even when it is short.
					if (LocalizationManager.CurrentLanguageCode == "en") {
						// The English message is built from the bonus alone, not from the new
						// total: "you earned $ " followed by the formatted value of
						// tempmynumber17.
						watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "es") {
						watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "de") {
						watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "fr") {
						watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "zh") {
						// Every language line uses the same "$ " prefix and the same formatted
						// bonus. Only the words before the amount change.
						watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ru") {
						watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pl") {
						watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pt") {
						watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "nl") {
						watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "it") {
						watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ko") {
						watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "tr") {
						watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ar") {
						// Last of the thirteen language checks for this outcome.
						watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
					}

				}
				else {
					// Fallback for kind 1 pays a 10% bonus. With gamescore 12345 the bonus is
					// 123450 / 100 = 1234 and the new total is 13579.
					tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
					tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
					// The new total is saved before the label is refreshed, so the length test
					// below measures the updated score.
					PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

					tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
					// FBIscore is raised by the same 10% of gamescore. The bonus is based on
					// gamescore, not on FBIscore itself.
					PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());

					// Same six-character rule as above for choosing the formatter of the main
					// score label.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}

					// The generic "you earned" popup, shared by every cash outcome in the
					// magic-ball block.
					watchAdpopup.SetActive (true);
					// Text for the 10% fallback: the bonus held in tempmynumber17, formatted with
					// Calculations.
					if (LocalizationManager.CurrentLanguageCode == "en") {
						watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "es") {
						watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "de") {
						watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "fr") {
						watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "zh") {
						watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ru") {
						watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pl") {
						watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pt") {
						watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "nl") {
						watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "it") {
						watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ko") {
						watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "tr") {
						watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ar") {
						watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
					}

				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 2) {
				if (PlayerPrefs.GetInt ("magicmoneyterrotries") == 0) {
					

					// Both flags are written before the timers start. Once magicmoneyterrotries is
					// 1, a later kind-2 ad takes the else branch.
					PlayerPrefs.SetInt ("magicmoneyterrotries", 1);
					PlayerPrefs.SetInt ("magicmoneyterrotriestwohours", 1);
					// The day-long boost counts down on CountDownTimer6 from 86400.
					CountDownTimer6.instance.counterValue = 86400;
					CountDownTimer6.instance.activatetimer = true;
					// The second boost runs on CountDownTimer8 from 7200, two hours when counted
					// in seconds.
					CountDownTimer8.instance.counterValue = 7200;
					CountDownTimer8.instance.activatetimer = true;
					// FuntimerExtra and commonlabelterritoryvalues are called after the flags are
					// written. Any PlayerPrefs values they read already hold the new state.
					FuntimerExtra ();
					commonlabelterritoryvalues ();
					// This outcome opens a dedicated per-second popup instead of the generic
					// earnings popup, and it changes no score here.
					watchAdpopupperSec.SetActive (true);
					// One start time and one duration are saved per boost: 86400 for the day-long
					// boost and 7200 for the two-hour one, matching the counter values given
					// above.
					PlayerPrefs.SetString ("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("magicterrotriesmoney", 86400);

					PlayerPrefs.SetString ("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("magicterrotriestwohoursmoney", 7200);
				} else {

					// Repeat kind-2 ads use the same 10% arithmetic as the kind-1 fallback: the
					// score times 10, truncated after division by 100.
					tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
					tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
					// The saved total is score plus bonus. With 9 the bonus truncates to 0, so
					// very small scores gain nothing.
					PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

					tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
					// FBIscore is raised by the same bonus.
					PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());

					// Same six-character formatter choice for the main score label.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}

					// The popup shows the bonus, not the total.
					watchAdpopup.SetActive (true);
					// English earnings text for repeat kind-2 ads.
					if (LocalizationManager.CurrentLanguageCode == "en") {
						watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "es") {
						watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "de") {
						watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "fr") {
						watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "zh") {
						watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ru") {
						watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pl") {
						watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pt") {
						watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "nl") {
						watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "it") {
						watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ko") {
						watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "tr") {
						watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ar") {
						watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
					}
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 3) {
				if (PlayerPrefs.GetInt ("magicmoneyperclick") == 0) {
					// Both per-click flags are set to 1 before the timers and helpers run.
					PlayerPrefs.SetInt ("magicmoneyperclick", 1);
					PlayerPrefs.SetInt ("magicmoneyperclicktwohours", 1);
					// CountDownTimer7 counts the day-long part from 86400.
					CountDownTimer7.instance.counterValue = 86400;
					CountDownTimer7.instance.activatetimer = true;
					// CountDownTimer9 counts the two-hour part from 7200.
					CountDownTimer9.instance.counterValue = 7200;
					CountDownTimer9.instance.activatetimer = true;
					// updateExtra runs here, where kind 2 called FuntimerExtra instead.
					// commonlabelterritoryvalues follows in both kinds.
					updateExtra ();
					commonlabelterritoryvalues ();
					PlayerPrefs.SetInt ("magicperclicktwohoursmoney", 0);
					// The per-click popup opens. No score changes on first use.
					watchAdpopupperClick.SetActive (true);
					// Two start times are stored, both taken from DateTime.Now at nearly the same
					// moment.
					PlayerPrefs.SetString ("sysStringmagicmoneyperclick", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetString ("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary ().ToString ());


					// The durations are written last. magicperclicktwohoursmoney, which is set to
					// 0 a few steps above, ends this branch holding 7200.
					PlayerPrefs.SetInt ("magicperclickmoney", 86400);
					PlayerPrefs.SetInt ("magicperclicktwohoursmoney", 7200);
				} else {
					// Repeat kind-3 ads pay 10% of gamescore, computed exactly as in kind 2.
					tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
					tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

					tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
					PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());

					// Formatter choice for the main label after the repeat bonus.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}

					// The earnings popup for repeat kind-3 ads.
					watchAdpopup.SetActive (true);
					// English earnings text showing the 10% bonus.
					if (LocalizationManager.CurrentLanguageCode == "en") {
						watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "es") {
						watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "de") {
						watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "fr") {
						watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "zh") {
						watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ru") {
						watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pl") {
						watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pt") {
						watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "nl") {
						watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "it") {
						watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ko") {
						watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "tr") {
						watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ar") {
						watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
					}
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 4) {
				if (PlayerPrefs.GetInt ("magicdoublebalanceAD") == 0) {
					
					// The factor 2 goes on the left of the BigInteger product. The result replaces
					// gamescore outright rather than being added to it.
					doubleBalance = BigInteger.Parse ("2") * BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", doubleBalance.ToString ());

					// The doubled score can grow past six characters, so the formatter is chosen
					// again from the new length.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}

					// The double-balance flag is raised after the doubling. Every later kind-4 ad
					// therefore takes the 10% else branch.
					PlayerPrefs.SetInt ("magicdoublebalanceAD", 1);
					// CountDownTimer10 starts from 86400. It is the only timer this kind starts.
					CountDownTimer10.instance.counterValue = 86400;
					CountDownTimer10.instance.activatetimer = true;
					// The double-balance popup opens instead of the generic earnings popup.
					watchAdpopupdoubleBalance.SetActive (true);


					// The start time and the 86400 duration are saved for the double-balance
					// timer.
					PlayerPrefs.SetString ("sysStringmagicdoublebalance", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("magicdoublebalance", 86400);
				}
				else{
					// Repeat kind-4 ads pay the standard 10% bonus on both gamescore and FBIscore.
					tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
					tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

					tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
					PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());

					// Formatter choice after the repeat bonus.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}

					// The generic earnings popup.
					watchAdpopup.SetActive (true);
					// English text showing the repeat bonus.
					if (LocalizationManager.CurrentLanguageCode == "en") {
						watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "es") {
						watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "de") {
						watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "fr") {
						watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "zh") {
						watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ru") {
						watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pl") {
						watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pt") {
						watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "nl") {
						watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "it") {
						watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ko") {
						watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "tr") {
						watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ar") {
						watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
					}
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 5) {
				if (PlayerPrefs.GetInt ("magicmoneyoperationcapacity") == 0) {
					// Both capacity flags are set before the timers, so a second kind-5 ad goes to
					// the cash branch.
					PlayerPrefs.SetInt ("magicmoneyoperationcapacity", 1);
					PlayerPrefs.SetInt ("magicmoneyoperationcapacitytwohours", 1);
					// CountDownTimer13 counts the day-long part.
					CountDownTimer13.instance.counterValue = 86400;
					CountDownTimer13.instance.activatetimer = true;
					// CountDownTimer15 counts the two-hour part.
					CountDownTimer15.instance.counterValue = 7200;
					CountDownTimer15.instance.activatetimer = true;
					// The operation labels refresh after the flags are written.
					commonlabeloperationvalues ();
					watchAdpopupOperationCapacity.SetActive (true);
					// Start times and durations are saved in pairs, 86400 and 7200, under the
					// capacity keys.
					PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("magicoperationcapacitymoney", 86400);
					PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("magicoperationcapacitytwohoursmoney", 7200);
				} else {
					// Repeat kind-5 ads pay 10% of gamescore.
					tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
					tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

					tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
					PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());
					// Formatter choice for the main label.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}

					// The generic earnings popup.
					watchAdpopup.SetActive (true);
					// English earnings text.
					if (LocalizationManager.CurrentLanguageCode == "en") {
						watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "es") {
						watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "de") {
						watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "fr") {
						watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "zh") {
						watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ru") {
						watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pl") {
						watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pt") {
						watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "nl") {
						watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "it") {
						watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ko") {
						watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "tr") {
						watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ar") {
						watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
					}
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 6) {
				if (PlayerPrefs.GetInt ("magicmoneyoperationhour") == 0) {
					// Both operation-hour flags are set to 1 before the timers.
					PlayerPrefs.SetInt ("magicmoneyoperationhour", 1);
					PlayerPrefs.SetInt ("magicmoneyoperationhourtwohours", 1);
					// CountDownTimer14 counts the day-long part.
					CountDownTimer14.instance.counterValue = 86400;
					CountDownTimer14.instance.activatetimer = true;
					// CountDownTimer16 counts the two-hour part.
					CountDownTimer16.instance.counterValue = 7200;
					CountDownTimer16.instance.activatetimer = true;
					// commonlabeloperationvalues is also called by kind 5 and by the earth farm
					// payout.
					commonlabeloperationvalues ();
					watchAdpopupOperationHour.SetActive (true);
					// Start times and durations are saved for both operation-hour timers.
					PlayerPrefs.SetString ("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("magicoperationhourmoney", 86400);
					PlayerPrefs.SetString ("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("magicoperationhourtwohoursmoney", 7200);
				} else {
					// Repeat kind-6 ads pay the 10% bonus.
					tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
					tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

					tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
					PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());

					// Formatter choice for the main label.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}

					// The generic earnings popup.
					watchAdpopup.SetActive (true);
					// English earnings text.
					if (LocalizationManager.CurrentLanguageCode == "en") {
						watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "es") {
						watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "de") {
						watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "fr") {
						watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "zh") {
						watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ru") {
						watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pl") {
						watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "pt") {
						watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "nl") {
						watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "it") {
						watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ko") {
						watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "tr") {
						watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
					}

					if (LocalizationManager.CurrentLanguageCode == "ar") {
						watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
					}
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 7) {
				tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
				tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
				tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
				// The new total is written before the label update.
				PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

				tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
				// FBIscore gains the same 3703.
				PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());


				// Formatter choice for the main label.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

				}

				// The generic earnings popup.
				watchAdpopup.SetActive (true);
				// English text showing the 30% bonus.
				if (LocalizationManager.CurrentLanguageCode == "en") {
					watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "es") {
					watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "de") {
					watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "it") {
					watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 8) {
				tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
				tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
				tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
				// Score plus bonus is saved.
				PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

				tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
				// FBIscore is raised by the same bonus.
				PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());

				// Formatter choice for the main label.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

				}

				// The generic earnings popup.
				watchAdpopup.SetActive (true);
				// English earnings text.
				if (LocalizationManager.CurrentLanguageCode == "en") {
					watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "es") {
					watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "de") {
					watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "it") {
					watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 9) {
				tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
				tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
				// The new total is saved.
				PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

				tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
				// FBIscore gains the same 2469.
				PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());


				// Formatter choice for the main label.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

				}

				// The generic earnings popup.
				watchAdpopup.SetActive (true);
				// English text showing the 20% bonus.
				if (LocalizationManager.CurrentLanguageCode == "en") {
					watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "es") {
					watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "de") {
					watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "it") {
					watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
				}
			}
			else if (PlayerPrefs.GetInt ("magicautoclickonce") == 10) {
				tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
				tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
				tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
				// With 12345 the saved total is 12345 + 4938 = 17283.
				PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

				tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
				// FBIscore gains the same bonus.
				PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());


				// Formatter choice for the main label.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

				}

				// The generic earnings popup.
				watchAdpopup.SetActive (true);
				// English earnings text.
				if (LocalizationManager.CurrentLanguageCode == "en") {
					watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "es") {
					watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "de") {
					watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "it") {
					watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
				}
			} else {
				tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
				tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
				tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
				// Score plus bonus is saved.
				PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

				tempmynumber65 = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumber17;
				// FBIscore is raised by the same bonus.
				PlayerPrefs.SetString ("FBIscore", tempmynumber65.ToString ());

				// Formatter choice for the main label.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

				}

				// The generic earnings popup.
				watchAdpopup.SetActive (true);
				// English earnings text.
				if (LocalizationManager.CurrentLanguageCode == "en") {
					watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "es") {
					watchAdpopupLabel.text = "usted ganó $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "de") {
					watchAdpopupLabel.text = "Sie verdient $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					watchAdpopupLabel.text = "tu as gagné $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					watchAdpopupLabel.text = "你赚取了 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					watchAdpopupLabel.text = "Вы заработали $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					watchAdpopupLabel.text = "você ganhou $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "it") {
					watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					watchAdpopupLabel.text = "kazandın $ " + Calculations (tempmynumber17.ToString ());
				}

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (tempmynumber17.ToString ());
				}

			}
			// adBufferTimer is zeroed once for the whole magic-ball block, whichever kind ran.
			adBufferTimer = 0;
			// The flag is cleared last. The block does not run again until the flag is raised
			// before another ad.
			magicballvideobool = false;
		}

		// Earth customization unlocks the next item in a fixed order. The first tempCustBtnN still
		// at 0, for N from 0 to 20, becomes 1, its currentlevel key is set to 1, and the shared
		// 1800 countdown starts. Each ad unlocks only one item. If all twenty-one flags are
		// already 1, no branch runs, but the popup, prop refresh and analytics below still fire.
		if (Customizevideobool) {
			if (PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
				// Every label is hidden, then only the one at index N is shown.
				// customizePropsShowadLabel therefore needs at least 21 entries; if it has fewer,
				// the index for a late item throws IndexOutOfRangeException.
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [0].gameObject.SetActive (true);
				// customizeShowAdBtn is reset to 0 in every unlock branch.
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				// The currentlevel keys do not follow N. Item 0 maps to currentlevel2, and across
				// the twenty-one items the numbers run 2–7, 10–14, 18–22 and 26–30. When
				// reordering, each branch has to keep its own key.
				PlayerPrefs.SetInt ("currentlevel2", 1);
				// CountDownTimer4 is shared by all earth items, so a new unlock restarts the same
				// 1800 countdown, which is half an hour when counted in seconds.
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn0", 1);
				// The start time and the 1800 duration are saved under single keys that every
				// branch overwrites, so only the latest unlock's wait is stored.
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				// Item 1 shows label 1 and sets currentlevel3.
				customizePropsShowadLabel [1].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel3", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn1", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [2].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel4", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn2", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				// Item 3 sets currentlevel5, which is still part of the first contiguous run.
				customizePropsShowadLabel [3].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel5", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn3", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [4].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel6", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn4", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [5].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel7", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn5", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [6].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				// Item 6 jumps to currentlevel10, skipping 8 and 9.
				PlayerPrefs.SetInt ("currentlevel10", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn6", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [7].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel11", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn7", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [8].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				// Item 8 sets currentlevel12.
				PlayerPrefs.SetInt ("currentlevel12", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn8", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [9].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel13", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn9", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [10].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel14", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn10", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [11].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				// Item 11 jumps to currentlevel18, skipping 15 to 17.
				PlayerPrefs.SetInt ("currentlevel18", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn11", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [12].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel19", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn12", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [13].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel20", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn13", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [14].gameObject.SetActive (true);
				// In this branch currentlevel21 is written before customizeShowAdBtn. Nothing
				// reads either key in between, so the order of these two writes has no effect.
				PlayerPrefs.SetInt ("currentlevel21", 1);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn14", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			}else if (PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [15].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel22", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn15", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [16].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				// Item 16 jumps to currentlevel26, skipping 23 to 25.
				PlayerPrefs.SetInt ("currentlevel26", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn16", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [17].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel27", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn17", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [18].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel28", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn18", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				customizePropsShowadLabel [19].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel29", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn19", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
				for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
					customizePropsShowadLabel [i].gameObject.SetActive (false);
				}
				// Item 20 is the last and sets currentlevel30. After it, every further
				// customization ad only reopens the popup.
				customizePropsShowadLabel [20].gameObject.SetActive (true);
				PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("currentlevel30", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("tempCustBtn20", 1);
				PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			}

			// All show-ad objects are hidden after any unlock, whether or not a branch ran.
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				customizeShowAdObjects [i].SetActive (false);
			}
			// The customization popup opens even when no item was left to unlock.
			customizePopup.SetActive (true);
			// Only the earth buffer timer is zeroed here; the Mars block zeroes marsadBufferTimer
			// instead.
			adBufferTimer = 0;

			// earthPropObjects is called after the flags are written, so any PlayerPrefs it reads
			// include the item just unlocked.
			earthPropObjects ();
			// The analytics event sends a name only, with no parameters.
			Analytics.CustomEvent ("customization.ad.earth.success");
			Customizevideobool = false;
		}

		// Collects the earth farm after an ad. The payout is twice earnedvalue plus an optional
		// percentage bonus. It is added to gamescore, FBIscore and levelindicate, milestone
		// missions are checked, and the farm values are then reset.
		if (magicBallVideoFarmbool) {
			// The farm panel is hidden before the payout. None of the arithmetic depends on it.
			farm.SetActive (false);
			// The percentage bonus is paid only when bongBarValue1 is above 0.
			farmBonus = BigInteger.Zero;
			if (PlayerPrefs.GetInt ("bongBarValue1") > 0) {
				// Bonus is earnedvalue × bongPercentageValue1 / 100, truncated. The int percentage
				// is converted to a BigInteger by way of ToString and Parse. With earnedvalue 1000
				// and a percentage of 25, the result is 25000 / 100 = 250.
				farmBonusHundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue1").ToString ()));
				// farmBonusHundredths holds the product before the division by 100.
				farmBonus = BigInteger.Divide (farmBonusHundredths, BigInteger.Parse ("100"));
			}


			// The new score adds earnedvalue twice plus the bonus. In the example that is 1000 +
			// 250 + 1000 = 2250, so a score of 5000 becomes 7250. earnedvalue has to be read here,
			// before it is reset to "0" further down.
			farmNewGamescore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + farmBonus + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			PlayerPrefs.SetString ("gamescore", farmNewGamescore.ToString ());

			// FBIscore gains the same 2250.
			farmNewFBIscore = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + farmBonus + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			PlayerPrefs.SetString ("FBIscore", farmNewFBIscore.ToString ());

			// Formatter choice for the main label after the farm payout.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

			}

			// levelindicate grows by the same amount. The sum starts from earnedvalue, but
			// addition order does not change the result.
			tempindicate = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + farmBonus + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			PlayerPrefs.SetString ("levelindicate", tempindicate.ToString ());

			// The farm countdown is set to 0 directly. activatetimer is not touched.
			CountDownTimer.instance.counterValue = 0;

			// The mission checks compare earnedvalue alone, before doubling and bonus. With 50000
			// earned, the first test passes even though 100000 plus the bonus is paid. Each test
			// needs its previous mission complete, its own completedNN still 0, and
			// missionNexttimerbuffer at or below 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("50000") && PlayerPrefs.GetInt ("completed16") == 0 
				&& PlayerPrefs.GetInt ("completedmission5") == 1 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission6task2", 1);
				missionPopup.SetActive (true);
				// If several thresholds pass in the same call, each one sets this same Term. The
				// popup ends up showing the last one, while each check starts its own 3-second
				// close coroutine.
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission6task2";
				StartCoroutine (missionPopupClose (3f));
				// completed16 is set to 1 so this milestone fires only once.
				PlayerPrefs.SetInt ("completed16", 1);
			}

			// 10000000000000 is 10^13. Parsing thresholds as BigInteger lets values beyond the
			// range of long be written as literals in the later checks.
			if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt ("completed39") == 0 
				&& PlayerPrefs.GetInt ("completedmission13") == 1 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission14task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission14task1";
				StartCoroutine (missionPopupClose (3f));
				// completed39 marks mission 14 task 1 as paid out.
				PlayerPrefs.SetInt ("completed39", 1);
			}

			// Each later milestone threshold is larger than the one before, and each depends on a
			// later prerequisite mission.
			if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000000") && PlayerPrefs.GetInt ("completed51") == 0 
				&& PlayerPrefs.GetInt ("completedmission17") == 1 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission18task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission18task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed51", 1);
			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("1000000000000000000") && PlayerPrefs.GetInt ("completed63") == 0 
				&& PlayerPrefs.GetInt ("completedmission21") == 1 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission22task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission22task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed63", 1);
			}

			// This milestone completes task 3 of mission 26 rather than task 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000000000000") && PlayerPrefs.GetInt ("completed77") == 0 
				&& PlayerPrefs.GetInt ("completedmission25") == 1 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission26task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission26task3";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed77", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt ("completed79") == 0 
				&& PlayerPrefs.GetInt ("completedmission26") == 1 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission27task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission27task2";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed79", 1);
			}
			// Unlike the others, this threshold starts with the digit 5.
			if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("500000000000000000000000") && PlayerPrefs.GetInt ("completed87") == 0 
				&& PlayerPrefs.GetInt ("completedmission29") == 1 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission30task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission30task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed87", 1);
			}
			// The last earth milestone, gated on mission 32 and completed98.
			if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("100000000000000000000000000") && PlayerPrefs.GetInt ("completed98") == 0 
				&& PlayerPrefs.GetInt ("completedmission32") == 1 && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission33task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission33task3";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed98", 1);
			}

			// The current time is saved under sysString. The Mars farm block below writes no such
			// key.
			PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary ().ToString ());

			// The reward shown to the player is computed again from the same values, before the
			// reset, giving 2250 in the example.
			farmReward = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + farmBonus + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			// farmtime and earnedvalue are reset only after every read above. If these resets came
			// earlier, the sums, the mission checks and the reward would all see zero.
			PlayerPrefs.SetInt ("farmtime", 0);
			PlayerPrefs.SetString ("earnedvalue", "0");

			// The operation labels refresh after the new totals are saved.
			commonlabeloperationvalues();
			// The generic earnings popup is reused for the farm payout.
			watchAdpopup.SetActive (true);
			// The message shows farmReward, the full payout, rather than a percentage bonus.
			if (LocalizationManager.CurrentLanguageCode == "en") {
				watchAdpopupLabel.text = "you earned $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "es") {
				watchAdpopupLabel.text = "usted ganó $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "de") {
				watchAdpopupLabel.text = "Sie verdient $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "fr") {
				watchAdpopupLabel.text = "tu as gagné $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "zh") {
				watchAdpopupLabel.text = "你赚取了 $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "ru") {
				watchAdpopupLabel.text = "Вы заработали $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "pl") {
				watchAdpopupLabel.text = "zarobiłeś $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "pt") {
				watchAdpopupLabel.text = "você ganhou $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "nl") {
				watchAdpopupLabel.text = "je hebt verdiend $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "it") {
				watchAdpopupLabel.text = "hai guadagnato $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "ko") {
				watchAdpopupLabel.text = "당신은 적립 $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "tr") {
				watchAdpopupLabel.text = "kazandın $ " + Calculations (farmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "ar") {
				watchAdpopupLabel.text = "لقد حصلت على $ " + Calculations (farmReward.ToString ());
			}
			// The earth buffer timer is zeroed.
			adBufferTimer = 0;
			// The earth farm flag is cleared last.
			magicBallVideoFarmbool = false;
		}

		// Mars customization uses the same next-item unlock over 29 flags, marstempCustBtn0 to 28.
		// They map to marscurrentlevel2 through 30 in one unbroken run and share
		// MarsCountDownTimer4 at 1800. Unlike the earth block, no per-item label is toggled.
		if (Customizevideomarsbool) {
			if (PlayerPrefs.GetInt ("marstempCustBtn0") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				// On Mars the level number is always N plus 2: item 0 sets marscurrentlevel2.
				PlayerPrefs.SetInt ("marscurrentlevel2", 1);
				// MarsCountDownTimer4 is shared by every Mars item, so each unlock restarts the
				// same countdown.
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn0", 1);
				// The Mars start time and duration use their own keys, separate from the earth
				// ones.
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn1") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel3", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn1", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn2") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel4", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn2", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn3") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel5", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn3", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn4") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel6", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn4", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn5") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel7", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn5", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn6") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel8", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn6", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn7") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel9", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn7", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn8") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel10", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn8", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn9") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel11", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn9", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn10") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel12", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn10", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn11") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel13", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn11", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn12") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel14", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn12", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn13") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel15", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn13", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn14") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel16", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn14", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn15") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel17", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn15", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn16") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel18", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn16", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn17") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel19", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn17", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn18") == 0) {
				// This branch writes its flag first. Nothing reads these keys before the branch
				// ends, so the order of writes inside a branch has no effect.
				PlayerPrefs.SetInt ("marstempCustBtn18", 1);
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel20", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn19") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel21", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn19", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn20") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel22", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn20", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn21") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel23", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn21", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn22") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel24", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn22", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn23") == 0) {
				// Another branch that writes its flag first, with the same result as the others.
				PlayerPrefs.SetInt ("marstempCustBtn23", 1);
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel25", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn24") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel26", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn24", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn25") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel27", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn25", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn26") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel28", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn26", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn27") == 0) {
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel29", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn27", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			} else if (PlayerPrefs.GetInt ("marstempCustBtn28") == 0) {
				// Item 28 is the last and sets marscurrentlevel30. When it is already set, later
				// ads only reopen the popup.
				PlayerPrefs.SetInt ("marscustomizeShowAdBtn", 0);
				PlayerPrefs.SetInt ("marscurrentlevel30", 1);
				MarsCountDownTimer4.instance.counterValue = 1800;
				MarsCountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("marstempCustBtn28", 1);
				PlayerPrefs.SetString ("marssysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("marscustomizewatchadtimer", 1800);
			}
			// Every Mars show-ad object is hidden.
			for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
				marscustomizeShowAdObjects [i].SetActive (false);
			}
			// The Mars customization popup opens even when no item remained to unlock.
			marscustomizePopup.SetActive (true);
			// Only marsadBufferTimer is zeroed here.
			marsadBufferTimer = 0;
			// marsPropObjects is called after the flags are written.
			marsPropObjects ();
			// Mars analytics event, name only.
			Analytics.CustomEvent ("customization.ad.mars.success");
			Customizevideomarsbool = false;
		}

		// Collects the Mars farm, using the same doubled-earnings arithmetic as the earth farm. It
		// updates only marsgamescore and marslevelindicate: no FBI total, no mission checks and no
		// saved start time.
		if (magicBallVideoFarmmarsbool) {
			// The Mars farm panel is hidden first.
			marsfarm.SetActive (false);

			// The Mars bonus follows the same rule as earth: none without marsbongBarValue1 above 0.
			marsfarmBonus = BigInteger.Zero;
			if (PlayerPrefs.GetInt ("marsbongBarValue1") > 0) {
				// The Mars bonus uses marsbongPercentageValue1, for example 1000 × 25 / 100 = 250.
				marsfarmBonusHundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsearnedvalue")), BigInteger.Parse (PlayerPrefs.GetInt ("marsbongPercentageValue1").ToString ()));
				marsfarmBonus = BigInteger.Divide (marsfarmBonusHundredths, BigInteger.Parse ("100"));
			}

			// marsgamescore gains twice marsearnedvalue plus the bonus, with the same 2250 as the
			// earth example.
			marsfarmNewGamescore = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) + BigInteger.Parse (PlayerPrefs.GetString ("marsearnedvalue")) + marsfarmBonus + BigInteger.Parse (PlayerPrefs.GetString ("marsearnedvalue"));
			PlayerPrefs.SetString ("marsgamescore", marsfarmNewGamescore.ToString ());

			// The Mars label uses the "M " prefix and the same six-character formatter rule.
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6)
			{
				marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
			}
			else
			{
				marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

			}

			// marslevelindicate grows by the same payout.
			tempindicatemars = BigInteger.Parse (PlayerPrefs.GetString ("marsearnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("marslevelindicate")) + marsfarmBonus + BigInteger.Parse (PlayerPrefs.GetString ("marsearnedvalue"));
			PlayerPrefs.SetString ("marslevelindicate", tempindicatemars.ToString ());

			// The Mars farm countdown is set to 0.
			MarsCountDownTimer.instance.counterValue = 0;

			// The Mars reward is computed before the reset below.
			marsfarmReward = BigInteger.Parse (PlayerPrefs.GetString ("marsearnedvalue")) + marsfarmBonus + BigInteger.Parse (PlayerPrefs.GetString ("marsearnedvalue"));
			// marsfarmtime and marsearnedvalue are reset after every read above. Doing so earlier
			// would zero the payout.
			PlayerPrefs.SetInt ("marsfarmtime", 0);
			PlayerPrefs.SetString ("marsearnedvalue", "0");
			// The Mars earnings popup is separate from the earth one.
			marswatchAdpopup.SetActive (true);
			// The Mars message uses the "M " prefix in place of "$ ".
			if (LocalizationManager.CurrentLanguageCode == "en") {
				marswatchAdpopupLabel.text = "you earned M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "es") {
				marswatchAdpopupLabel.text = "usted ganó M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "de") {
				marswatchAdpopupLabel.text = "Sie verdient M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "fr") {
				marswatchAdpopupLabel.text = "tu as gagné M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "zh") {
				marswatchAdpopupLabel.text = "你赚取了 M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "ru") {
				marswatchAdpopupLabel.text = "Вы заработали M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "pl") {
				marswatchAdpopupLabel.text = "zarobiłeś M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "pt") {
				marswatchAdpopupLabel.text = "você ganhou M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "nl") {
				marswatchAdpopupLabel.text = "je hebt verdiend M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "it") {
				marswatchAdpopupLabel.text = "hai guadagnato M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "ko") {
				marswatchAdpopupLabel.text = "당신은 적립 M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "tr") {
				marswatchAdpopupLabel.text = "kazandın M " + Calculations (marsfarmReward.ToString ());
			}

			if (LocalizationManager.CurrentLanguageCode == "ar") {
				marswatchAdpopupLabel.text = "لقد حصلت على M " + Calculations (marsfarmReward.ToString ());
			}
			// This block zeroes adBufferTimer, not marsadBufferTimer.
			adBufferTimer = 0;
			// The Mars farm flag is cleared last.
			magicBallVideoFarmmarsbool = false;
		}

		// Earth FBI card after an ad, for cards 1, 4 and 5. The drawn card's sprite goes into its
		// own slot (value minus one) and into slot 5, and both buttons are shown. The penalty is
		// 35%, 10% or 20% of gamescore. Any other fbiCardvalue changes no card, but the popup
		// below still opens.
		if (magicBallVideofbiearthReducedbool) {
			if (fbiCardvalue == 1) {
				// Card 1 fills slot 0 and the shared slot 5.
				fbicards [0].spriteName = "1";
				fbicards [5].spriteName = "1";
				// Both choices are offered: the red button for the penalty and the green one for
				// wildcards.
				fbiRedBtn.SetActive (true);
				fbiGreenBtn.SetActive (true);

				// 35% penalty: gamescore 12345 gives 432075 / 100 = 4320. Nothing is deducted
				// here. The amount is stored in fbiCard1Amount and shown on the red label.
				fbiCard1Hundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("35"));
				fbiCard1Amount = BigInteger.Divide (fbiCard1Hundredths, BigInteger.Parse ("100"));

				// The wildcard count is shown as "X " followed by the stored int, for example "X
				// 7".
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");



				// trackfbi1 is set to 1 for card 1.
				PlayerPrefs.SetInt ("trackfbi1", 1);

				// The green label names the wildcard price, 5 for card 1. Several language codes
				// reuse the English wording.
				if (LocalizationManager.CurrentLanguageCode == "en") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "es") {
					redLabel.text = "Penalización salaria $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pagar 5 Comodines";
				} 

				if (LocalizationManager.CurrentLanguageCode == "de") {
					redLabel.text = "Strafe zahlen $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Bezahle 5 Sonderberechtigungen";
				} 

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					redLabel.text = "Pénalité salariale $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Payez 5 Cartes sauvages";
				} 

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					redLabel.text = "Заплатить штра $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Заплати 5 подстановочных знака";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					redLabel.text = "Pagar Penalidade $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pague 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "it") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard1Amount.ToString ());
					greenLabel.text = "Pay 5 Wildcard";
				}
			} else if (fbiCardvalue == 4) {
				// Card 4 fills slot 3 and slot 5.
				fbicards [3].spriteName = "4";
				fbicards [5].spriteName = "4";
				fbiRedBtn.SetActive (true);
				fbiGreenBtn.SetActive (true);

				// 10% penalty: 12345 gives 1234.
				fbiCard4Hundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
				fbiCard4Amount = BigInteger.Divide (fbiCard4Hundredths, BigInteger.Parse ("100"));
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				// trackfbi4 is set to 1 for card 4.
				PlayerPrefs.SetInt ("trackfbi4", 1);



				// Card 4 costs 2 wildcards.
				if (LocalizationManager.CurrentLanguageCode == "en") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "es") {
					redLabel.text = "Penalización salaria $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pagar 2 Comodines";
				} 

				if (LocalizationManager.CurrentLanguageCode == "de") {
					redLabel.text = "Strafe zahlen $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Bezahle 2 Sonderberechtigungen";
				} 

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					redLabel.text = "Pénalité salariale $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Payez 2 Cartes sauvagess";
				} 

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					redLabel.text = "Заплатить штра $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Заплати 2 подстановочных знака";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					redLabel.text = "Pagar Penalidade $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pague 2 Wild Cards";
				} 

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "it") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard4Amount.ToString ());
					greenLabel.text = "Pay 2 Wildcard";
				}
			} else if (fbiCardvalue == 5) {
				// Card 5 fills slot 4 and slot 5.
				fbicards [4].spriteName = "5";
				fbicards [5].spriteName = "5";
				fbiRedBtn.SetActive (true);
				fbiGreenBtn.SetActive (true);

				// 20% penalty: 12345 gives 2469.
				fbiCard5Hundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
				fbiCard5Amount = BigInteger.Divide (fbiCard5Hundredths, BigInteger.Parse ("100"));
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				// trackfbi5 is set to 1 for card 5.
				PlayerPrefs.SetInt ("trackfbi5", 1);



				// Card 5 costs 3 wildcards.
				if (LocalizationManager.CurrentLanguageCode == "en") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "es") {
					redLabel.text = "Penalización salaria $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pagar 3 Comodines";
				} 

				if (LocalizationManager.CurrentLanguageCode == "de") {
					redLabel.text = "Strafe zahlen $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Bezahle 3 Sonderberechtigungen";
				} 

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					redLabel.text = "Pénalité salariale $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Payez 3 Cartes sauvagess";
				} 

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					redLabel.text = "Заплатить штра $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Заплати 3 подстановочных знака";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					redLabel.text = "Pagar Penalidade $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pague 3 Wild Cards";
				} 

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "it") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard5Amount.ToString ());
					greenLabel.text = "Pay 3 Wildcard";
				}
			}
			// The reduced-penalty popup opens and fbiearthReducedbool is raised. That flag is
			// separate from the video flag cleared two lines later.
			WatchAdRewardfbiReduced.SetActive (true);
			fbiearthReducedbool = true;
			adBufferTimer = 0;
			magicBallVideofbiearthReducedbool = false;
		}

		// Earth FBI double for card 2. Only the green button is offered, and it shows a 50% bonus
		// instead of a wildcard price.
		if (magicBallVideofbiearthDoublebool) {
			if (fbiCardvalue == 2) {
				fbicards [1].spriteName = "2";
				fbicards [5].spriteName = "2";
				// The red button is hidden, although its label is still filled in below.
				fbiRedBtn.SetActive (false);
				fbiGreenBtn.SetActive (true);
				// 50% of gamescore: 12345 gives 617250 / 100 = 6172. The amount is only shown
				// here, not added.
				fbiCard2Hundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("50"));
				fbiCard2Amount = BigInteger.Divide (fbiCard2Hundredths, BigInteger.Parse ("100"));
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				// trackfbi2 is set to 1 for card 2.
				PlayerPrefs.SetInt ("trackfbi2", 1);

				if (LocalizationManager.CurrentLanguageCode == "en") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard2Amount.ToString ());
					// The chained assignment writes the same text to greenLabel and
					// fbiclaimRewardlabel.
					greenLabel.text = fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "es") {
					redLabel.text = "Penalización salaria $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "RECLAMAR UNA\nBONIFICACIÓN DEL 50%\n $ " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "de") {
					redLabel.text = "Strafe zahlen $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "BEANSPRUCHE 50% BONUS\n $ " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					redLabel.text = "Pénalité salariale $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "RÉCLAMEZ 50% DE BONUS\n $ " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations (fbiCard2Amount.ToString());
				} 

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					redLabel.text = "Заплатить штра $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "ПРЕТЕНЗИЯ 50% БОНУС\n $ " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations (fbiCard2Amount.ToString());
				} 

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					redLabel.text = "Pagar Penalidade $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "REIVINDICAR 50% DE BÓNUS\n $ " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations (fbiCard2Amount.ToString());
				} 

				if (LocalizationManager.CurrentLanguageCode == "it") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations (fbiCard2Amount.ToString());
				} 

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations (fbiCard2Amount.ToString());
				} 

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations (fbiCard2Amount.ToString());
				} 

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					redLabel.text = "Pay Penalty $ " + Calculations (fbiCard2Amount.ToString ());
					greenLabel.text = fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations (fbiCard2Amount.ToString());
				}
			}
			// The double popup opens and fbiearthDoublebool is raised.
			WatchAdRewardfbiDouble.SetActive (true);
			fbiearthDoublebool = true;
			adBufferTimer = 0;
			magicBallVideofbiearthDoublebool = false;
		}

		// Mars FBI card for cards 1, 4 and 5. It works like the earth version but bases the
		// penalty on marsgamescore. The fbiCard amount fields are shared with the earth block, so
		// they hold whichever planet computed them last.
		if (magicBallVideofbimarsReducedbool) {
			if (marsfbiCardvalue == 1) {
				marsfbicards [0].spriteName = "1";
				marsfbicards [5].spriteName = "1";
				marsfbiRedBtn.SetActive (true);
				marsfbiGreenBtn.SetActive (true);

				// 35% of marsgamescore goes into the same fbiCard1Amount field the earth block
				// uses.
				fbiCard1Hundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")), BigInteger.Parse ("35"));
				fbiCard1Amount = BigInteger.Divide (fbiCard1Hundredths, BigInteger.Parse ("100"));

				// The Mars label shows the same wildcards count as earth, since there is no
				// Mars-specific wildcard key.
				marswildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");


				// marstrackfbi1 is set to 1 for card 1 on Mars.
				PlayerPrefs.SetInt ("marstrackfbi1", 1);

				if (LocalizationManager.CurrentLanguageCode == "en") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "es") {
					marsredLabel.text = "Penalización salaria M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pagar 5 Comodines";
				} 

				if (LocalizationManager.CurrentLanguageCode == "de") {
					marsredLabel.text = "Strafe zahlen M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Bezahle 5 Sonderberechtigungen";
				} 

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					marsredLabel.text = "Pénalité salariale M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Payez 5 Cartes sauvages";
				} 

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					marsredLabel.text = "Заплатить штра M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Заплати 5 подстановочных знака";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					marsredLabel.text = "Pagar Penalidade M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pague 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "it") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pay 5 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard1Amount.ToString ());
					marsgreenLabel.text = "Pay 5 Wildcard";
				}
			} else if (marsfbiCardvalue == 4) {
				// Card 4 on Mars fills slot 3 and slot 5.
				marsfbicards [3].spriteName = "4";
				marsfbicards [5].spriteName = "4";
				marsfbiRedBtn.SetActive (true);
				marsfbiGreenBtn.SetActive (true);

				// 10% of marsgamescore.
				fbiCard4Hundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")), BigInteger.Parse ("10"));
				fbiCard4Amount = BigInteger.Divide (fbiCard4Hundredths, BigInteger.Parse ("100"));
				marswildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				// marstrackfbi4 is set to 1.
				PlayerPrefs.SetInt ("marstrackfbi4", 1);



				if (LocalizationManager.CurrentLanguageCode == "en") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "es") {
					marsredLabel.text = "Penalización salaria M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pagar 2 Comodines";
				} 

				if (LocalizationManager.CurrentLanguageCode == "de") {
					marsredLabel.text = "Strafe zahlen M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Bezahle 2 Sonderberechtigungen";
				} 

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					marsredLabel.text = "Pénalité salariale M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Payez 2 Cartes sauvagess";
				} 

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					marsredLabel.text = "Заплатить штра M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Заплати 2 подстановочных знака";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					marsredLabel.text = "Pagar Penalidade M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pague 2 Wild Cards";
				} 

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "it") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pay 2 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard4Amount.ToString ());
					marsgreenLabel.text = "Pay 2 Wildcard";
				}
			}
			else if (marsfbiCardvalue == 5) {
				// Card 5 on Mars fills slot 4 and slot 5.
				marsfbicards [4].spriteName = "5";
				marsfbicards [5].spriteName = "5";
				marsfbiRedBtn.SetActive (true);
				marsfbiGreenBtn.SetActive (true);

				// 20% of marsgamescore.
				fbiCard5Hundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")), BigInteger.Parse ("20"));
				fbiCard5Amount = BigInteger.Divide (fbiCard5Hundredths, BigInteger.Parse ("100"));
				marswildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				// marstrackfbi5 is set to 1.
				PlayerPrefs.SetInt ("marstrackfbi5", 1);




				if (LocalizationManager.CurrentLanguageCode == "en") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "es") {
					marsredLabel.text = "Penalización salaria M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pagar 3 Comodines";
				} 

				if (LocalizationManager.CurrentLanguageCode == "de") {
					marsredLabel.text = "Strafe zahlen M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Bezahle 3 Sonderberechtigungen";
				} 

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					marsredLabel.text = "Pénalité salariale M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Payez 3 Cartes sauvagess";
				} 

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					marsredLabel.text = "Заплатить штра M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Заплати 3 подстановочных знака";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					marsredLabel.text = "Pagar Penalidade M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pague 3 Wild Cards";
				} 

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "it") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pay 3 Wildcard";
				} 

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard5Amount.ToString ());
					marsgreenLabel.text = "Pay 3 Wildcard";
				}
			}

			// The Mars reduced popup opens and fbimarsReducedbool is raised. adBufferTimer, not
			// marsadBufferTimer, is zeroed next.
			WatchAdRewardfbiReducedmars.SetActive (true);
			fbimarsReducedbool = true;
			adBufferTimer = 0;
			magicBallVideofbimarsReducedbool = false;
		}

		// Mars FBI double for card 2, mirroring the earth version.
		if (magicBallVideofbimarsDoublebool) {
			if (marsfbiCardvalue == 2) {
				marsfbicards [1].spriteName = "2";
				marsfbicards [5].spriteName = "2";
				// The red button is hidden, as on earth.
				marsfbiRedBtn.SetActive (false);
				marsfbiGreenBtn.SetActive (true);
				// 50% of marsgamescore is stored in the shared fbiCard2Amount field.
				fbiCard2Hundredths = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")), BigInteger.Parse ("50"));
				fbiCard2Amount = BigInteger.Divide (fbiCard2Hundredths, BigInteger.Parse ("100"));
				marswildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				// marstrackfbi2 is set to 1.
				PlayerPrefs.SetInt ("marstrackfbi2", 1);

				if (LocalizationManager.CurrentLanguageCode == "en") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard2Amount.ToString ());
					// The same text goes to marsgreenLabel and marsfbiclaimRewardlabel.
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "es") {
					marsredLabel.text = "Penalización salaria M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "RECLAMAR UNA\nBONIFICACIÓN DEL 50%\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "de") {
					marsredLabel.text = "Strafe zahlen M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "BEANSPRUCHE 50% BONUS\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "fr") {
					marsredLabel.text = "Pénalité salariale M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "RÉCLAMEZ 50% DE BONUS\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "zh") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "ru") {
					marsredLabel.text = "Заплатить штра M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "ПРЕТЕНЗИЯ 50% БОНУС\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "pl") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "pt") {
					marsredLabel.text = "Pagar Penalidade M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "REIVINDICAR 50% DE BÓNUS\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "nl") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "it") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "ko") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "tr") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations (fbiCard2Amount.ToString ());
				} 

				if (LocalizationManager.CurrentLanguageCode == "ar") {
					marsredLabel.text = "Pay Penalty M " + Calculations (fbiCard2Amount.ToString ());
					marsgreenLabel.text = marsfbiclaimRewardlabel.text = "Claim 50% Bonus\n M " + Calculations (fbiCard2Amount.ToString ());
				}
			}

			// The Mars double popup opens and fbimarsDoublebool is raised before the video flag is
			// cleared.
			WatchAdRewardfbiDoublemars.SetActive (true);
			fbimarsDoublebool = true;
			adBufferTimer = 0;
			magicBallVideofbimarsDoublebool = false;
		}
	}
}
