/*
 * Decides, when the magic ball is tapped, whether to open its ad offer popup and which offer text
 * to show, and records the tap through Unity Analytics. Three gates decide whether the popup opens
 * at all. Inside it, the PlayerPrefs integer "magicautoclickonce" picks a step from 0 to 9, with a
 * fallback for any other value, and per-step flags choose between a timed boost offer and a cash
 * offer worth a percentage of the saved "gamescore". Cash amounts are computed with BigInteger
 * arithmetic in the shared fields tempmynumber12 and tempmynumber13, formatted by Calculations,
 * and placed in a sentence chosen by comparing I2 Localization's current language code with
 * thirteen codes. When the popup does not open but the store panel is active, the store's
 * transparent boxes are reset so that only entry 10 is shown.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Takes no parameters and returns nothing. Its inputs are PlayerPrefs values, the device
    /// memory size, the current language code and the magicbufferbool field. Its outputs are UI
    /// state, the magicballLabel text, the tempmynumber12/13 fields and analytics events. It only
    /// reads PlayerPrefs and never writes them, so the step and flags it sees change only when
    /// other code updates those keys. Repeated taps with unchanged keys show the same offer,
    /// recomputed from the current saved score.
    /// </summary>
    public void MagicBallClick() {
		// All three gates must pass for the popup to open. Both PlayerPrefs integers must be 0,
		// and GetInt returns 0 for a missing key, so unset keys pass. magicbufferbool must also be
		// false. If any gate fails, nothing in this block runs, but the analytics event and the
		// store check after the block still run on this tap.
		if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && !magicbufferbool) {
			// The popup is switched on before its label text is chosen. The text is assigned
			// further down in this same call, so the label ends the call holding the text for the
			// current step.
			MagicBallPopUp.SetActive (true);
			// Hiding the store here makes store.activeSelf false for the check at the end of the
			// method. As a result, the store box reset there runs only on taps where this popup
			// branch was skipped.
			store.SetActive (false);
		// Step 0 of the "magicautoclickonce" sequence. Here an auto clicker offer competes with a
		// cash offer, decided by two more flags and by device memory. Steps 1 to 5 each check one
		// flag of their own, and steps 6 to 9 always make a cash offer.
		if (PlayerPrefs.GetInt ("magicautoclickonce") == 0) {
			// The auto clicker offer needs both flags at 0 and more than 1900 MB of system memory;
			// SystemInfo.systemMemorySize reports megabytes. Example: a device reporting 3000 with
			// both flags at 0 gets the auto clicker text. The same device with
			// magicautoclickActive at 1 skips the low-memory test, which requires less than 1900,
			// and gets the 10% offer from the final else.
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt ("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1900) {
				// The language checks are separate if statements, not else-if, so every comparison
				// is evaluated. At most one can match because the code holds a single value. A
				// code outside the thirteen listed leaves magicballLabel.text unchanged, so the
				// label keeps whatever text it had before this tap.
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
					// The \n splits the prompt into two label lines. Every language in this auto
					// clicker chain keeps that two-line layout, with the 30-second duration on the
					// second line.
					magicballLabel.text = "Watch an Ad to get \nAuto Clicker for 30 seconds";
				}
				// String == is an ordinal, case-sensitive comparison. "ES", or a code with a
				// region suffix such as "es-MX", matches none of these checks, and the label is
				// then left as it was.
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
					magicballLabel.text = "Ver un anuncio para conseguir\nAuto Clicker durante 30 segundos";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
					magicballLabel.text = "Beobachten Sie eine Anzeige zu bekommen\nAuto Clicker für 30 Sekunden";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
					magicballLabel.text = "Regardez une annonce pour obtenir\nClicker automatique pendant 30 secondes";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
					magicballLabel.text = "收看广告来获得\n自动唱首歌30秒";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
					magicballLabel.text = "Смотрите объявления, чтобы получить\nAuto Clicker в течение 30 секунд";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
					magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać\nAuto Clicker przez 30 sekund";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
					magicballLabel.text = "Assistir a um anúncio para obter\nClicker Auto por 30 segundos";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl") {
					magicballLabel.text = "Kijk een advertentie te krijgen\nAuto Clicker gedurende 30 seconden";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it") {
					magicballLabel.text = "Guardare un annuncio per ottenere\nAuto Clicker per 30 secondi";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko") {
					magicballLabel.text = "얻기 위해 광고를 시청\n30 초 동안 자동 리모콘";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr") {
					magicballLabel.text = "almak için bir Reklam İzle\n30 saniye Auto Clicker";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar") {
					magicballLabel.text = "مشاهدة اعلان للحصول على\nالفرس السيارات لمدة 30 ثانية";
				}
			}
			else if (SystemInfo.systemMemorySize < 1900) {
				// Reached when memory is below 1900 MB, whatever the two auto clicker flags hold.
				// The offer is 40% of the saved score. gamescore is parsed as a BigInteger, so
				// scores beyond the range of long still work; it is multiplied by 40 here and
				// divided by 100 on the next line. Parse needs the stored string to be a plain
				// integer, otherwise it throws and the rest of the method does not run.
				tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
				// BigInteger.Divide truncates toward zero, so any fraction is dropped. A score of
				// 12345 gives 12345 × 40 = 493800, then 493800 / 100 = 4938. Multiplying before
				// dividing keeps small scores from losing their value early: a score of 3 gives
				// 120 / 100 = 1, whereas 3 / 100 × 40 would be 0.
				tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
					// Calculations receives the decimal digits of tempmynumber13, and its returned
					// string is placed between a fixed prefix and suffix. This method only
					// displays the amount; nothing here adds it to the score or saves it.
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
					magicballLabel.text = "ganar $ " + Calculations (tempmynumber13.ToString ()) + " ¡para ver!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
					magicballLabel.text = "verdienen $ " + Calculations (tempmynumber13.ToString ()) + " zum Schauen!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
					magicballLabel.text = "gagner $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
					magicballLabel.text = "赚 $ " + Calculations (tempmynumber13.ToString ()) + " 收看！";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
					magicballLabel.text = "зарабатывать $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
					magicballLabel.text = "zarabiać $ " + Calculations (tempmynumber13.ToString ()) + " za oglądanie!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
					magicballLabel.text = "ganhar $ " + Calculations (tempmynumber13.ToString ()) + " para assistir!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl") {
					magicballLabel.text = "Verdient $ " + Calculations (tempmynumber13.ToString ()) + " om te kijken!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it") {
					magicballLabel.text = "Guadagnare $ " + Calculations (tempmynumber13.ToString ()) + " per la visione!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko") {
					// Korean and Turkish keep the "$" inside the prefix next to a word. The
					// formatted number therefore follows the word after a space rather than
					// standing right after the sign, as it does in the other languages.
					magicballLabel.text = "$를 적립 " + Calculations (tempmynumber13.ToString ()) + " 시청!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr") {
					magicballLabel.text = "$ Kazanmak " + Calculations (tempmynumber13.ToString ()) + " izlemek için!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar") {
					magicballLabel.text = "كسب $ " + Calculations (tempmynumber13.ToString ()) + " لمشاهدة!";
				}
			}
			else {
				// This final else covers memory of exactly 1900 MB. It also covers devices above
				// 1900 MB where either auto clicker flag is non-zero. The offer is 10% of the
				// score: 12345 × 10 = 123450, divided by 100 gives 1234.
				tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
				// Both cash branches write tempmynumber12 and tempmynumber13. These are class
				// members, not locals, so after the method returns they hold the values from
				// whichever branch ran last. Paths that show a boost offer leave them untouched.
				tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
					// Calculations is called only inside the block for the matching language. It
					// therefore runs at most once per tap, and not at all when the language code
					// is unlisted, though the score parse and arithmetic above have already run.
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
					magicballLabel.text = "ganar $ " + Calculations (tempmynumber13.ToString ()) + " ¡para ver!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
					magicballLabel.text = "verdienen $ " + Calculations (tempmynumber13.ToString ()) + " zum Schauen!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
					magicballLabel.text = "gagner $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
					magicballLabel.text = "赚 $ " + Calculations (tempmynumber13.ToString ()) + " 收看！";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
					magicballLabel.text = "зарабатывать $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
					magicballLabel.text = "zarabiać $ " + Calculations (tempmynumber13.ToString ()) + " za oglądanie!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
					magicballLabel.text = "ganhar $ " + Calculations (tempmynumber13.ToString ()) + " para assistir!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl") {
					magicballLabel.text = "Verdient $ " + Calculations (tempmynumber13.ToString ()) + " om te kijken!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it") {
					magicballLabel.text = "Guadagnare $ " + Calculations (tempmynumber13.ToString ()) + " per la visione!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko") {
					magicballLabel.text = "$를 적립 " + Calculations (tempmynumber13.ToString ()) + " 시청!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr") {
					magicballLabel.text = "$ Kazanmak " + Calculations (tempmynumber13.ToString ()) + " izlemek için!";
				}
				if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar") {
					magicballLabel.text = "كسب $ " + Calculations (tempmynumber13.ToString ()) + " لمشاهدة!";
				}
			}

		}


                else if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {
                    // Step 1 offers a 25% boost to money per second from territories for 2 hours
                    // while "magicmoneyterrotries" is 0. Any other value, including a negative
                    // one, switches this step to the 10% cash offer.
                    if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                    {

                        // Each language chain in this method repeats the same thirteen codes, and
                        // there are eighteen chains in all. A new language shows its text only in
                        // the chains that gain a case for it; every other chain leaves the label
                        // unchanged.
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            // Wrap points differ by language. In this step the fr, ru, pl, pt, nl
                            // and tr texts carry two \n and take three label lines, while English
                            // and the others take two.
                            magicballLabel.text = "Watch an Ad to gain 25% increase in\nMoney / Sec from Territories for 2 hours";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "Ver un anuncio para ganar 25% de aumento\nDinero / Seg de territorios durante 2 horas";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "Beobachten Ad Anstieg von 25% erhalten in\nGeld /Sek von Gebieten für 2 Stunden";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            // The French text breaks after "une" and after "Sec", so the duration
                            // sits alone on the third line.
                            magicballLabel.text = "Regardez une annonce pour obtenir une \naugmentation de 25% en Argent / Sec \nde territoires pendant 2 heures";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "收看广告来获得25％的增长\n货币/秒的领土2小时";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "Смотрите объявления, чтобы получить \nувеличение в 25% Деньги / Вторая от \nтерриторий в течение 2 часов";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać 25% \nwzrost Pieniądze / sek z terytoriów \nprzez 2 godziny";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "Assistir a um anúncio para obter aumento \nde 25% Dinheiro / Seg de territórios \npor 2 horas";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")

                        {
                            magicballLabel.text = "Kijk een advertentie tot 25% stijging van \nde te winnen Money / Sec van \nTerritories 2 uur";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guardare un annuncio per ottenere aumento \ndel 25% Denaro / Sec dai territori per 2 ore";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "25 %의 증가를 얻기 위해 광고를 시청\n2 시간 영토에서 돈 / 초";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "% 25 oranında artması kazanmak için \nbir Reklam İzle 2 saat Bölgelerden \ngelen Para / sn";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "مشاهدة اعلان للحصول على زيادة بنسبة 25٪ في\nالمال / ثانية من الأراضي لمدة 2 ساعة";
                        }
                    }
                    else
                    {
                        // Step 1 uses the same 10% formula as the step 0 fallback. A score of 999
                        // gives 9990, and 9990 / 100 = 99 after truncation.
                        tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                        // In every cash branch the prefix ends with a space and the suffix begins
                        // with one. The formatted number therefore sits between single spaces
                        // whatever Calculations returns.
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    // Step 2 checks its own flag, "magicmoneyperclick". While that flag is 0, the
                    // text offers a 25% rise in money per click from reputations for 2 hours.
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        // In step 2 the es, fr, ru, pl, pt, it and tr texts wrap to three lines,
                        // and en, de, zh, nl, ko and ar wrap to two.
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            magicballLabel.text = "Watch an Ad to gain 25% increase in\nMoney / Click from Reputations for 2 hours";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "Ver un anuncio para ganar 25% de aumento\nDinero / Clic para realizar reputaciones \ndurante 2 horas";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "Beobachten Ad Anstieg von 25% erhalten in\nGeld / Klicken Sie von Reputations 2 Stunden";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "Regardez une annonce pour obtenir une \naugmentation de 25% en Argent / Cliquez \nde Reputations pendant 2 heures";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "收看广告来获得25％的增长\n货币/点击从声誉2小时";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "Смотрите объявления, чтобы получить \nувеличение в 25% Деньги / Click от \nрепутаций в течение 2 часов";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać 25% \nwzrost Pieniądze / Click z Reputacji \nprzez 2 godziny";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "Assistir a um anúncio para obter aumento \nde 25% Dinheiro / Clique partir reputações \npor 2 horas";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")

                        {
                            magicballLabel.text = "Kijk een advertentie tot 25% stijging van de \nte winnen Money / Klik uit Reputaties 2 uur";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guardare un annuncio per ottenere aumento \ndel 25% Denaro / Clicca per reputazioni \nper 2 ore";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "25 %의 증가를 얻기 위해 광고를 시청\n돈 / 2 시간 동안의 명성에서 클릭";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "% 25 oranında artması kazanmak için bir \nReklam İzle Para / 2 saat itibarına \ndan tıklayın";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "مشاهدة اعلان للحصول على زيادة بنسبة 25٪ في\nالمال / انقر من السمعة لمدة 2 ساعة";
                        }
                    }
                    else
                    {
                        // Step 2 falls back to 10%. A score of 50 becomes 500 / 100 = 5. Any score
                        // from 0 to 9 yields 0, which is still passed to Calculations and shown.
                        tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                        }

                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {
                    // Step 3 offers to double the balance while "magicdoublebalanceAD" is 0. This
                    // text has no amount or duration, and the score is not read on this path, so
                    // tempmynumber12 and tempmynumber13 keep their earlier values.
                    if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                    {
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            // English stays on one line here. Only the de, fr, ru and nl texts in
                            // this chain contain a \n.
                            magicballLabel.text = "Double Your Balance by watching an ad";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "Duplicar su saldo al ver un anuncio";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "Verdoppeln Sie Ihr Gleichgewicht durch \neine Anzeige beobachten";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "Doublez votre équilibre en regardant une \nannonce";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "通过观看广告加倍您的余额";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "Удвоить свой баланс, наблюдая \nобъявление";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "Podwoić swoje saldo oglądając reklamę";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "Double Your Balance assistindo um anúncio";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")

                        {
                            magicballLabel.text = "Verdubbel uw saldo door te kijken naar \neen advertentie";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Double Your Balance guardando un annuncio";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "광고를 보면서 균형을 두 배로";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "Bir reklam izleyerek Bakiyenizi Çift";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "مضاعفة رصيدك من خلال مشاهدة إعلان";
                        }
                    }
                    else
                    {
                        // Step 3 falls back to 10% once its flag is non-zero. A score of 1000000
                        // gives 10000000 / 100 = 100000.
                        tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {
                    // Step 4 offers a 25% rise in oil well capacity for 2 hours while
                    // "magicmoneyoperationcapacity" is 0.
                    if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                    {
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            // In this chain the de, fr, ru, pl, pt, nl and tr texts break onto
                            // three lines; the others use two.
                            magicballLabel.text = "Watch An Ad to Gain 25% Increase in\nOil Well Capacity For 2 Hours";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "Ver un anuncio para ganar 25% de aumento\nCapacidad del pozo de petróleo durante 2 horas";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "Schaue eine Anzeige an, um eine 25%\nErhöhung des Geldes / Sek. von dem\nÖlbohrloch für 2 Stunden zu erhalten";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "Regardez une annonce pour obtenir une \naugmentation de 25% de la Capacité \ndu puits de pétrole pendant 2 heures";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "收看广告来获得25％的增长\n油井容量2小时";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "Смотрите объявления, чтобы получить \nувеличение в 25% Вместимость \nнефтяной скважины в течение 2 часов";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać 25% \nwzrost Pojemność szybu naftowego \nprzez 2 godziny";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "Assistir a um anúncio para obter aumento \nde 25% Capacidade do poço de petróleo \npor 2 horas";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")

                        {
                            magicballLabel.text = "Kijk een advertentie tot 25% stijging van \nde Capaciteit van de oliebron \ngedurende 2 uur";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guardare un annuncio per ottenere aumento \ndel 25% Capacità del pozzo di petrolio per 2 ore";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "25 %의 증가를 얻기 위해 광고를 시청\n2 시간 유정 용량";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "% 25 oranında artması kazanmak için \nbir Reklam İzle 2 saat \nPetrol Kuyusu Kapasitesi";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "مشاهدة اعلان للحصول على زيادة بنسبة 25٪ في\nسعة بئر النفط لمدة 2 ساعة";
                        }
                    }
                    else
                    {
                        // Step 4 falls back to 10% of the score. A negative stored score also
                        // parses, and truncation toward zero applies: -155 × 10 = -1550, and -1550
                        // / 100 gives -15, not -16.
                        tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {
                    // Step 5 offers a 25% rise in oil well output per hour for 2 hours while
                    // "magicmoneyoperationhour" is 0. It is the last step with a flag-dependent
                    // boost offer; steps 6 to 9 go straight to cash.
                    if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                    {
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            magicballLabel.text = "Watch An Ad to Gain 25% Increase in\nOil Well Per Hour For 2 Hours";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "Ver un anuncio para ganar 25% de aumento\nPozo de petróleo por hora durante 2 horas";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "Schaue eine Anzeige an,\num eine 25% Erhöhung der\nÖlmenge für 2 Stunden zu erhalten";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "Regardez une annonce pour obtenir une \naugmentation de 25% en Puits de pétrole \npar heure pendant 2 heures";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "收看广告来获得25％的增长\n每小时油井产量2小时";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "Смотрите объявления, чтобы получить \nувеличение в 25% Нефтяная скважина \nв час в течение 2 часов";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "Obserwować ogłoszenie, aby uzyskać 25% \nwzrost Szyb naftowy na godzinę \nprzez 2 godziny";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "Assistir a um anúncio para obter aumento \nde 25% Poço de petróleo por hora \npor 2 horas";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")

                        {
                            magicballLabel.text = "Kijk een advertentie tot 25% stijging van \nde Oliebron per uur \ngedurende 2 uur";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guardare un annuncio per ottenere aumento \ndel 25% Pozzo di petrolio all'ora per 2 ore";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "25 %의 증가를 얻기 위해 광고를 시청\n2 시간 시간당 유정";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "% 25 oranında artması kazanmak için \nbir Reklam İzle 2 saat \nSaatlik Petrol Kuyusu";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "مشاهدة اعلان للحصول على زيادة بنسبة 25٪ في\nبئر النفط في الساعة لمدة 2 ساعة";
                        }
                    }
                    else
                    {
                        // Step 5 falls back to 10%. A score of 250000 gives 2500000 / 100 = 25000.
                        tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                        {
                            magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                        {
                            magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                        {
                            magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                        {
                            magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                        {
                            magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                        {
                            magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                        {
                            magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                        {
                            magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                        {
                            magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                        {
                            magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                        {
                            magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                        {
                            magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                        }
                        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                        {
                            magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {
                    // Step 6 reads no flag and always offers 30% of the score. Example: 12345 × 30
                    // = 370350, divided by 100 gives 3703.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                    // Because no flag is checked here and this method never changes
                    // "magicautoclickonce", every tap keeps offering 30% for as long as the stored
                    // step stays at 6.
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
                {
                    // Step 7 offers 10%, the same rate as the fallback. Example: 12345 × 10 =
                    // 123450, and 123450 / 100 gives 1234.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                    // The sentences in steps 6 to 9 and in the fallback match the step 0 cash text
                    // word for word; only the percentage used for tempmynumber13 differs.
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
                {
                    // Step 8 offers 20%. Example: 12345 × 20 = 246900, divided by 100 gives 2469.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                    // With a 20% rate, any score from 0 to 4 shows 0: a score of 4 gives 80 / 100
                    // = 0.
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 9)
                {
                    // Step 9 offers 40%, the same rate as step 0's low-memory branch. Example:
                    // 12345 × 40 = 493800, and 493800 / 100 gives 4938.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                    // At 40% the displayed amount first reaches 1 at a score of 3, since 3 × 40 =
                    // 120 and 120 / 100 = 1.
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }
                else
                {
                    // Any value of "magicautoclickonce" outside 0 to 9, such as 10 or -1, lands
                    // here with a 10% offer. The label still receives new text for a listed
                    // language instead of keeping the previous one.
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

                    // As in every chain, only an exact, case-sensitive match among the thirteen
                    // codes replaces the label text.
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en")
                    {
                        magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es")
                    {
                        magicballLabel.text = "ganar $ " + Calculations(tempmynumber13.ToString()) + " ¡para ver!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de")
                    {
                        magicballLabel.text = "verdienen $ " + Calculations(tempmynumber13.ToString()) + " zum Schauen!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr")
                    {
                        magicballLabel.text = "gagner $ " + Calculations(tempmynumber13.ToString()) + " pour regarder!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh")
                    {
                        magicballLabel.text = "赚 $ " + Calculations(tempmynumber13.ToString()) + " 收看！";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru")
                    {
                        magicballLabel.text = "зарабатывать $ " + Calculations(tempmynumber13.ToString()) + " для просмотра!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl")
                    {
                        magicballLabel.text = "zarabiać $ " + Calculations(tempmynumber13.ToString()) + " za oglądanie!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt")
                    {
                        magicballLabel.text = "ganhar $ " + Calculations(tempmynumber13.ToString()) + " para assistir!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl")
                    {
                        magicballLabel.text = "Verdient $ " + Calculations(tempmynumber13.ToString()) + " om te kijken!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it")
                    {
                        magicballLabel.text = "Guadagnare $ " + Calculations(tempmynumber13.ToString()) + " per la visione!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko")
                    {
                        magicballLabel.text = "$를 적립 " + Calculations(tempmynumber13.ToString()) + " 시청!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr")
                    {
                        magicballLabel.text = "$ Kazanmak " + Calculations(tempmynumber13.ToString()) + " izlemek için!";
                    }
                    if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar")
                    {
                        magicballLabel.text = "كسب $ " + Calculations(tempmynumber13.ToString()) + " لمشاهدة!";
                    }
                }

    

        // Starts the magic ball sprite animation, only on taps that opened the popup and only
        // after the label text is set. GetComponent runs on each such tap, and magicballSprite's
        // GameObject needs a UI2DSpriteAnimation component for Play to be reached.
        magicballSprite.GetComponent<UI2DSpriteAnimation> ().Play ();

				}
				// Sent on every tap, whether or not the popup opened, so the event counts taps
				// rather than offers shown. It carries only an event name and no parameters.
				Analytics.CustomEvent ("magicball.earth");

				// This is true only when the popup branch did not run, because that branch
				// deactivates the store. The block therefore handles a tap made while the store is
				// open and one of the popup gates is closed.
				if (store.activeSelf) {
					// Every box is hidden first so that only one box is active afterwards. Looping
					// to Length covers however many entries the array holds.
					for (int a = 0; a < storeTransperntBox.Length; a++) {
						// Deactivates each entry's GameObject. All entries must be assigned, since
						// a missing one fails at .gameObject.
						storeTransperntBox [a].gameObject.SetActive (false);
					}
					// Index 10 is re-enabled after the loop, because enabling it before the loop
					// would have it hidden again. The array needs at least 11 entries, or this
					// line throws IndexOutOfRangeException.
					storeTransperntBox [10].gameObject.SetActive (true);
					// Recorded only on this store path, in addition to the per-tap event sent
					// above, so a tap made while the store is open sends two events.
					Analytics.CustomEvent ("watchanad.earth");
			}
		}
	}
