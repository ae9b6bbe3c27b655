/*
 * Picks which special-deal panel the special-deal popup shows, using purchase and progress flags
 * stored in PlayerPrefs and the device's memory size. specialDealPopupClick first refuses to open
 * while any of a long list of panels, popups or tutorial steps is active. Otherwise it activates
 * specialDealPopup, turns on one of deal1 to deal10, hides or moves children inside that panel,
 * and sets the label's localization term. When "showchristmasdeal" is 1 the choice follows the
 * stage in "specialdealoffercloseoncechristmas" (1 to 6); otherwise it follows
 * "specialdealoffercloseonce" (1 to 4), and in several branches memory above 1900 MB selects a
 * normal rather than a noauto variant. After the choice it calls specialDealCommon and sends an
 * analytics event on the first opening only.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Vexe.Runtime.Extensions;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handler for the special-deal request. It reads PlayerPrefs and SystemInfo.systemMemorySize,
    /// toggles scene objects held by GameManager and returns nothing. When the guard fails it has
    /// no effect at all. When every christmas flag is found set, the same call clears
    /// "showchristmasdeal" and "specialdealofferonetimechristmas", so a later call takes the
    /// non-christmas branch.
    /// </summary>
    public void specialDealPopupClick()
    {
        // Guard: the popup opens only when every listed panel, popup and tutorial step has its own
        // active flag off. activeSelf reads the object's own flag, not whether a parent is hidden.
        // specialDealPopup is itself in the list, so a second call while the popup is open changes
        // nothing, and specialDealCommon and the analytics step are skipped too. Any new panel
        // that must block this popup needs its own term in this condition.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf && !tutorial5.activeSelf && !tutorial6.activeSelf && !tutorial7.activeSelf && !tutorial8.activeSelf && !tutorial9.activeSelf && !tutorial10.activeSelf && !missionsPopup.activeSelf)
        {
            // The popup is switched on before any deal is picked. It therefore stays visible even
            // when no branch below matches, for example a stage value of 0 or one outside the
            // handled range. In that case the deal objects keep whatever active state they already
            // had.
            specialDealPopup.SetActive(true);
            // The christmas flag takes priority: while it is 1, "specialdealoffercloseonce" is not
            // read at all in this call. PlayerPrefs.GetInt returns 0 for a missing key, so this
            // branch runs only once something has stored 1 here.
            if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
            {
                // Christmas stage 1 shows deal5 and reads no purchase flag. Its two variants
                // differ only in which of deal5normal and deal5noauto is on.
                if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 1)
                {
                    // This is the memory test used throughout the method.
                    // SystemInfo.systemMemorySize is in megabytes and the comparison is strict, so
                    // 2048 takes this branch while 1900 or 1024 takes the else branch.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        // Each branch that shows a panel sets all ten deal objects explicitly. The
                        // same objects are reused between calls, so a branch that left one out
                        // could keep an earlier panel showing alongside the new one.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(true);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // deal5normal and deal5noauto form a pair with exactly one of them on,
                        // chosen by the memory test above.
                        deal5normal.SetActive(true);
                        deal5noauto.SetActive(false);
                        // Assigning Term on the I2 Localize component switches the label to that
                        // term's translation. Throughout this method, every branch that hides one
                        // of a panel's two children uses "Extras/specialdeal". The branches that
                        // show deal1, deal5, deal6 or deal7 use "Extras/twospecialdeals".
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                    }
                    else
                    {
                        // This is the low-memory variant of stage 1: the same deal5 panel, with
                        // deal5noauto in place of deal5normal.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(true);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // Both members of the pair are written in both branches, so switching
                        // devices or memory results between calls cannot leave both variants on.
                        deal5normal.SetActive(false);
                        deal5noauto.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 2)
                {
                    // Stages 2 and 3 each show a single panel, deal6 or deal7, with no memory test
                    // and no changes to child objects. The stage key is re-read for every else-if.
                    // A value other than 1 to 6 therefore fails every test and leaves the panels
                    // as they were.
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(true);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 3)
                {
                    // Stage 3 differs from stage 2 only in showing deal7 instead of deal6.
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(true);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 4)
                {
                    // Stage 4 is the first stage that depends on purchase flags. It splits on
                    // memory first, and the two sides read different keys for the first pair. The
                    // high-memory side reads "easyskinsoiltycoon" and the other side reads
                    // "easyskinsoiltycoonnac". Both are paired with "christmasspecialoiltycoon".
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        // Three flag pairs are checked in turn, and the code moves to the next
                        // pair only when both flags of a pair are 1. That is how deal8, deal9 and
                        // deal10 follow one another. Example: first-pair flags 1 and 1,
                        // "christmascrazydeal" 1 and "bestsantadealoiltycoon" 0 skip deal8. The
                        // code then reaches deal9, with deal92 at y = -170 and deal91 hidden.
                        if (PlayerPrefs.GetInt("easyskinsoiltycoon") == 1 && PlayerPrefs.GetInt("christmasspecialoiltycoon") == 1)
                        {
                            // The second pair, "christmascrazydeal" and "bestsantadealoiltycoon",
                            // decides how deal9 is shown. When both are 1, control moves on to the
                            // third pair.
                            if (PlayerPrefs.GetInt("christmascrazydeal") == 1 && PlayerPrefs.GetInt("bestsantadealoiltycoon") == 1)
                            {
                                // The third pair, "doublespecialdealoiltycoon" and
                                // "coolchristmasdealoiltycoon", controls deal10 and its two
                                // children deal101 and deal102.
                                if (PlayerPrefs.GetInt("doublespecialdealoiltycoon") == 1 && PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 1)
                                {
                                    // With all six flags at 1, this branch only writes
                                    // PlayerPrefs. It clears the christmas switch and the one-time
                                    // key, so later calls go to the "specialdealoffercloseonce"
                                    // branch. No deal object is changed here. In this call the
                                    // already active popup shows whichever panels were left on
                                    // before.
                                    PlayerPrefs.SetInt("showchristmasdeal", 0);
                                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                }
                                else if (PlayerPrefs.GetInt("doublespecialdealoiltycoon") == 1)
                                {
                                    // Only "doublespecialdealoiltycoon" is 1: deal10 is shown with
                                    // deal101 hidden and deal102 kept on.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    // deal10 is the only panel on in every third-pair branch. What
                                    // varies is which of its children remain and where they sit.
                                    deal10.SetActive(true);
                                    deal101.SetActive(false);
                                    deal102.SetActive(true);
                                    // The remaining child is placed at local y = -170 inside its
                                    // parent, and the mirrored case below puts deal101 at y = 170.
                                    // These writes happen each time the branch runs, so any
                                    // placement set in the scene for these children is replaced.
                                    deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                                }
                                else if (PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 1)
                                {
                                    // Only "coolchristmasdealoiltycoon" is 1: the opposite child,
                                    // deal101, stays on and deal102 is hidden.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    deal101.SetActive(true);
                                    deal102.SetActive(false);
                                    // The kept child goes to y = 170 here, the mirror of the y =
                                    // -170 used for deal102.
                                    deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                                }
                                else
                                {
                                    // Neither third-pair flag is 1: deal10 is shown and deal101
                                    // and deal102 are not written. They keep the active state and
                                    // position left by any earlier call, for instance deal102 at y
                                    // = -170.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                                }
                            }
                            else if (PlayerPrefs.GetInt("christmascrazydeal") == 1)
                            {
                                // Second pair, only "christmascrazydeal" is 1: deal9 is shown with
                                // deal91 hidden and deal92 kept.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal10.SetActive(false);
                                deal91.SetActive(false);
                                deal92.SetActive(true);
                                // deal92 is placed at local y = -170, the same offset used for the
                                // lower child of deal10.
                                deal92.transform.localPosition = new Vector3(0f, -170f, 0f);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                            }
                            else if (PlayerPrefs.GetInt("bestsantadealoiltycoon") == 1)
                            {
                                // Only "bestsantadealoiltycoon" is 1: deal91 is kept and deal92 is
                                // hidden.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal10.SetActive(false);
                                deal91.SetActive(true);
                                deal92.SetActive(false);
                                // The kept child deal91 is moved to y = 170, mirroring deal92's y
                                // = -170 above.
                                deal91.transform.localPosition = new Vector3(0f, 170f, 0f);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                            }
                            else
                            {
                                // Neither second-pair flag is 1: deal9 is shown and its children
                                // deal91 and deal92 are not written, so they keep their previous
                                // state.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                            }
                        }
                        else if (PlayerPrefs.GetInt("easyskinsoiltycoon") == 1)
                        {
                            // First pair, only "easyskinsoiltycoon" is 1: deal8 is shown in its
                            // normal form, with dealnormal82 kept and dealnormal81 hidden.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(true);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            // On this high-memory side every deal8 branch turns deal8normal on and
                            // deal8noauto off. The children being toggled are therefore the ones
                            // under the normal variant, dealnormal81 and dealnormal82.
                            deal8normal.SetActive(true);
                            deal8noauto.SetActive(false);
                            dealnormal81.SetActive(false);
                            dealnormal82.SetActive(true);
                            // The kept child is placed at local y = -170 inside its variant.
                            dealnormal82.transform.localPosition = new Vector3(0f, -170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                        }
                        else if (PlayerPrefs.GetInt("christmasspecialoiltycoon") == 1)
                        {
                            // Only "christmasspecialoiltycoon" is 1: dealnormal81 is kept and
                            // dealnormal82 is hidden.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(true);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal8normal.SetActive(true);
                            deal8noauto.SetActive(false);
                            dealnormal81.SetActive(true);
                            dealnormal82.SetActive(false);
                            // dealnormal81 is placed at local y = -170.
                            dealnormal81.transform.localPosition = new Vector3(0f, -170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                        }
                        else
                        {
                            // Neither first-pair flag is 1: deal8 is shown in its normal form, and
                            // dealnormal81 and dealnormal82 are left as they were.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(true);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal8normal.SetActive(true);
                            deal8noauto.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                        }
                    }
                    else if (PlayerPrefs.GetInt("easyskinsoiltycoonnac") == 1 && PlayerPrefs.GetInt("christmasspecialoiltycoon") == 1)
                    {
                        // This is the low-memory side of stage 4. The first pair uses
                        // "easyskinsoiltycoonnac" in place of "easyskinsoiltycoon". The second-
                        // and third-pair cascade inside repeats the high-memory logic branch for
                        // branch.
                        if (PlayerPrefs.GetInt("christmascrazydeal") == 1 && PlayerPrefs.GetInt("bestsantadealoiltycoon") == 1)
                        {
                            // Third pair on the low-memory side, with the same outcomes for
                            // deal10, deal101 and deal102 as above.
                            if (PlayerPrefs.GetInt("doublespecialdealoiltycoon") == 1 && PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 1)
                            {
                                // Every flag is set on this side too. The christmas keys are
                                // cleared for later calls and no deal object changes in this call.
                                PlayerPrefs.SetInt("showchristmasdeal", 0);
                                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                            }
                            else if (PlayerPrefs.GetInt("doublespecialdealoiltycoon") == 1)
                            {
                                // Only "doublespecialdealoiltycoon" is 1: deal10 is shown, with
                                // deal102 kept at y = -170 and deal101 hidden.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(false);
                                deal102.SetActive(true);
                                deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                            }
                            else if (PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 1)
                            {
                                // Only "coolchristmasdealoiltycoon" is 1: deal10 is shown, with
                                // deal101 kept at y = 170 and deal102 hidden.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(true);
                                deal102.SetActive(false);
                                deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                            }
                            else
                            {
                                // Neither third-pair flag is 1: deal10 is shown and its children
                                // are left as they were.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                            }
                        }
                        else if (PlayerPrefs.GetInt("christmascrazydeal") == 1)
                        {
                            // Only "christmascrazydeal" is 1: deal9 is shown, with deal92 at y =
                            // -170 and deal91 hidden.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal10.SetActive(false);
                            deal91.SetActive(false);
                            deal92.SetActive(true);
                            deal92.transform.localPosition = new Vector3(0f, -170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                        }
                        else if (PlayerPrefs.GetInt("bestsantadealoiltycoon") == 1)
                        {
                            // Only "bestsantadealoiltycoon" is 1: deal9 is shown, with deal91 at y
                            // = 170 and deal92 hidden.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal10.SetActive(false);
                            deal91.SetActive(true);
                            deal92.SetActive(false);
                            deal91.transform.localPosition = new Vector3(0f, 170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                        }
                        else
                        {
                            // Neither second-pair flag is 1: deal9 is shown and its children are
                            // untouched.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                        }
                    }
                    else if (PlayerPrefs.GetInt("easyskinsoiltycoonnac") == 1)
                    {
                        // Only "easyskinsoiltycoonnac" is 1: deal8 is shown in its noauto form,
                        // with dealnoauto82 kept at y = -170 and dealnoauto81 hidden.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // On the low-memory side deal8noauto replaces deal8normal. The children
                        // toggled are dealnoauto81 and dealnoauto82, so the normal-side children
                        // dealnormal81 and dealnormal82 are not written here.
                        deal8normal.SetActive(false);
                        deal8noauto.SetActive(true);
                        dealnoauto81.SetActive(false);
                        dealnoauto82.SetActive(true);
                        dealnoauto82.transform.localPosition = new Vector3(0f, -170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                    else if (PlayerPrefs.GetInt("christmasspecialoiltycoon") == 1)
                    {
                        // Only "christmasspecialoiltycoon" is 1: dealnoauto81 is kept at y = -170
                        // and dealnoauto82 is hidden.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal8normal.SetActive(false);
                        deal8noauto.SetActive(true);
                        dealnoauto81.SetActive(true);
                        dealnoauto82.SetActive(false);
                        dealnoauto81.transform.localPosition = new Vector3(0f, -170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                    else
                    {
                        // Neither first-pair flag is 1: deal8 is shown in noauto form with both of
                        // its children untouched.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal8normal.SetActive(false);
                        deal8noauto.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 5)
                {
                    // Stage 5 starts at the second pair and has no memory test, so it never offers
                    // deal8. The logic below is the same second- and third-pair cascade used
                    // inside stage 4.
                    if (PlayerPrefs.GetInt("christmascrazydeal") == 1 && PlayerPrefs.GetInt("bestsantadealoiltycoon") == 1)
                    {
                        // This is reached only when "christmascrazydeal" and
                        // "bestsantadealoiltycoon" are both 1.
                        if (PlayerPrefs.GetInt("doublespecialdealoiltycoon") == 1 && PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 1)
                        {
                            // All four remaining flags are 1. The christmas keys are cleared for
                            // later calls and no deal object changes in this call.
                            PlayerPrefs.SetInt("showchristmasdeal", 0);
                            PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                        }
                        else if (PlayerPrefs.GetInt("doublespecialdealoiltycoon") == 1)
                        {
                            // Only "doublespecialdealoiltycoon" is 1: deal10 is shown, with
                            // deal102 at y = -170 and deal101 hidden.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(true);
                            deal101.SetActive(false);
                            deal102.SetActive(true);
                            deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                        }
                        else if (PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 1)
                        {
                            // Only "coolchristmasdealoiltycoon" is 1: deal10 is shown, with
                            // deal101 at y = 170 and deal102 hidden.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(true);
                            deal101.SetActive(true);
                            deal102.SetActive(false);
                            deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                        }
                        else
                        {
                            // Neither third-pair flag is 1: deal10 is shown with its children left
                            // as they were.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(true);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                        }
                    }
                    else if (PlayerPrefs.GetInt("christmascrazydeal") == 1)
                    {
                        // Only "christmascrazydeal" is 1: deal9 is shown, with deal92 at y = -170
                        // and deal91 hidden.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(true);
                        deal10.SetActive(false);
                        deal91.SetActive(false);
                        deal92.SetActive(true);
                        deal92.transform.localPosition = new Vector3(0f, -170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                    else if (PlayerPrefs.GetInt("bestsantadealoiltycoon") == 1)
                    {
                        // Only "bestsantadealoiltycoon" is 1: deal9 is shown, with deal91 at y =
                        // 170 and deal92 hidden.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(true);
                        deal10.SetActive(false);
                        deal91.SetActive(true);
                        deal92.SetActive(false);
                        deal91.transform.localPosition = new Vector3(0f, 170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                    else
                    {
                        // Neither second-pair flag is 1: deal9 is shown with both of its children
                        // untouched.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(true);
                        deal10.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 6)
                {
                    // Stage 6 checks only the third pair, so deal10 is the only panel it can show.
                    // Like stage 5, it has no memory test.
                    if (PlayerPrefs.GetInt("doublespecialdealoiltycoon") == 1 && PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 1)
                    {
                        // Both third-pair flags are 1. The christmas keys are cleared the same way
                        // as in stages 4 and 5, and no deal object is changed.
                        PlayerPrefs.SetInt("showchristmasdeal", 0);
                        PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                    }
                    else if (PlayerPrefs.GetInt("doublespecialdealoiltycoon") == 1)
                    {
                        // Only "doublespecialdealoiltycoon" is 1: deal102 is kept at y = -170 and
                        // deal101 is hidden.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        deal101.SetActive(false);
                        deal102.SetActive(true);
                        deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                    else if (PlayerPrefs.GetInt("coolchristmasdealoiltycoon") == 1)
                    {
                        // Only "coolchristmasdealoiltycoon" is 1: deal101 is kept at y = 170 and
                        // deal102 is hidden.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        deal101.SetActive(true);
                        deal102.SetActive(false);
                        deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                    else
                    {
                        // Neither flag is 1: deal10 is shown and deal101 and deal102 keep their
                        // earlier state.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                    }
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
            {
                // This is stage 1 of the "specialdealoffercloseonce" sequence. It shows deal1 and
                // reads no purchase flag. The 1900 MB test picks its variant.
                if (SystemInfo.systemMemorySize > 1900)
                {
                    deal1.SetActive(true);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    // deal1normal and deal1noauto form a pair, and both branches set each of them,
                    // so exactly one is on.
                    deal1normal.SetActive(true);
                    deal1noauto.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                }
                else
                {
                    // For devices at or below 1900 MB, deal1 is shown with deal1noauto in place of
                    // deal1normal.
                    deal1.SetActive(true);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    deal1normal.SetActive(false);
                    deal1noauto.SetActive(true);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
            {
                // Stage 2 turns deal1 off once before the purchase checks. Each branch below then
                // sets deal2 to deal10.
                deal1.SetActive(false);
                // Purchase flags are tested from most to fewest. With "bestdealBrought",
                // "starterpackBrought" and "autoclickerlifeonce" all at 1, the code goes straight
                // to deal4. With the first two at 1, it goes to deal3. Otherwise a single flag
                // picks which child of deal2 remains. The order matters: an else-if with fewer
                // conditions moved above would match those players first.
                if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(true);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                }
                else if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1)
                {
                    // "bestdealBrought" and "starterpackBrought" are 1 but "autoclickerlifeonce"
                    // is not: deal3 is shown, with deal31 hidden and deal32 at y = -170.
                    deal2.SetActive(false);
                    deal3.SetActive(true);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    deal31.SetActive(false);
                    deal32.SetActive(true);
                    deal32.transform.localPosition = new Vector3(0f, -170f, 0f);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                }
                else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                {
                    // Only "bestdealBrought" is 1: deal2 is shown with one child hidden. The
                    // memory test chooses between the normal children deal21normal/deal22normal
                    // and the noauto children deal21noauto/deal22noauto. In both cases the kept
                    // child is the "21" one, placed at y = -170.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // Example: with 4096 MB, "bestdealBrought" 1 and "starterpackBrought" 0,
                        // deal2 is shown with deal2normal on. deal21normal is on at y = -170 and
                        // deal22normal is off.
                        deal2normal.SetActive(true);
                        deal2noauto.SetActive(false);
                        deal21normal.SetActive(true);
                        deal22normal.SetActive(false);
                        deal21normal.transform.localPosition = new Vector3(0f, -170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                    else
                    {
                        // At or below 1900 MB, the noauto variant of deal2 is used and its "21"
                        // child is kept.
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal2normal.SetActive(false);
                        deal2noauto.SetActive(true);
                        deal21noauto.SetActive(true);
                        deal22noauto.SetActive(false);
                        deal21noauto.transform.localPosition = new Vector3(0f, -170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                }
                else if (PlayerPrefs.GetInt("starterpackBrought") == 1)
                {
                    // Only "starterpackBrought" is 1. This mirrors the case above, keeping the
                    // "22" child of whichever variant the memory test picks, also at y = -170.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal2normal.SetActive(true);
                        deal2noauto.SetActive(false);
                        // The "21" child is hidden so that only deal22normal remains.
                        deal21normal.SetActive(false);
                        deal22normal.SetActive(true);
                        deal22normal.transform.localPosition = new Vector3(0f, -170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                    else
                    {
                        // At or below 1900 MB, deal2noauto is used with deal22noauto kept and
                        // deal21noauto hidden.
                        deal2.SetActive(true);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal2normal.SetActive(false);
                        deal2noauto.SetActive(true);
                        deal21noauto.SetActive(false);
                        deal22noauto.SetActive(true);
                        deal22noauto.transform.localPosition = new Vector3(0f, -170f, 0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                }
                else if (SystemInfo.systemMemorySize > 1900)
                {
                    // No purchase flag is 1: deal2 is shown and its children are not written. The
                    // memory test alone picks deal2normal or deal2noauto.
                    deal2.SetActive(true);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    deal2normal.SetActive(true);
                    deal2noauto.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                }
                else
                {
                    // At or below 1900 MB with no purchase flag, deal2 is shown with its noauto
                    // variant.
                    deal2.SetActive(true);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    deal2normal.SetActive(false);
                    deal2noauto.SetActive(true);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
            {
                // Stage 3 turns off deal1 and deal2 up front, so it can show only deal3 or deal4.
                deal1.SetActive(false);
                deal2.SetActive(false);
                // All three purchase flags at 1 show deal4, as in stage 2. Stage 3 has no separate
                // test for "bestdealBrought" and "starterpackBrought" together, and never reads
                // "starterpackBrought" alone. A player with only the starter pack therefore falls
                // to the memory test further below.
                if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(true);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                }
                else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                {
                    // "bestdealBrought" alone decides the next case, whatever "starterpackBrought"
                    // holds. Above 1900 MB, deal3 is shown with deal32 kept at y = -170 and deal31
                    // hidden. On a smaller device, deal4 is shown instead.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal2.SetActive(false);
                        deal3.SetActive(true);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal31.SetActive(false);
                        deal32.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                        // The position is written after the label term here. The two steps are
                        // independent, so their order has no effect.
                        deal32.transform.localPosition = new Vector3(0f, -170f, 0f);
                    }
                    else
                    {
                        // At or below 1900 MB, stage 3 skips deal3 and goes straight to deal4.
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(true);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                    }
                }
                else if (SystemInfo.systemMemorySize > 1900)
                {
                    // No "bestdealBrought" and more than 1900 MB: deal3 is shown with both deal31
                    // and deal32 on. The label uses the two-deals term.
                    deal2.SetActive(false);
                    deal3.SetActive(true);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    deal31.SetActive(true);
                    deal32.SetActive(true);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/twospecialdeals";
                }
                else
                {
                    // At or below 1900 MB, every path through stage 3 ends on deal4, whatever the
                    // purchase flags hold.
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(true);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 4)
            {
                // Stage 4 shows deal4 with no purchase or memory test. Values above 4 in
                // "specialdealoffercloseonce" match no branch and leave the panels unchanged.
                deal1.SetActive(false);
                deal2.SetActive(false);
                deal3.SetActive(false);
                deal4.SetActive(true);
                deal5.SetActive(false);
                deal6.SetActive(false);
                deal7.SetActive(false);
                deal8.SetActive(false);
                deal9.SetActive(false);
                deal10.SetActive(false);
                specialDealLabel.gameObject.GetComponent<Localize>().Term = "Extras/specialdeal";
            }
            // specialDealCommon runs after the panel choice whenever the guard passed. That
            // includes calls where the christmas keys were just cleared and calls where no branch
            // matched.
            specialDealCommon();
            // The analytics event is sent at most once per saved PlayerPrefs state. The key reads
            // 0 while missing, so the event fires, and storing 1 afterwards makes later openings
            // skip it. Deleting PlayerPrefs would let it be sent again.
            if (PlayerPrefs.GetInt("specialoffer.earth") == 0)
            {
                Analytics.CustomEvent("specialoffer.earth");
                PlayerPrefs.SetInt("specialoffer.earth", 1);
            }
        }
    }
}
