/*
 * Handles the store's restore and purchase flows: restoring earlier purchases, buying consumable
 * wildcard packs and buying the 50%-off starter pack. Each purchase or restore hands a callback to
 * the IAP plugin, and the grants happen inside that callback. Grants are saved as PlayerPrefs
 * integers or strings that other parts of the game read, and the matching UI objects are switched
 * on or off in the same place. Most grants also set the no-ads flag, destroy the AdMob banner and,
 * unless facebookNoBannerBool is true, the AdViewTest banner view. A wait popup is shown before
 * each purchase request and hidden again in both the success and the failure branch.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Restores earlier purchases. The lambda gets each restored product id, and every if below is
	/// tested on its own with Contains, so one id can run several blocks. For example,
	/// "easyskinsoiltycoonnac50off" contains both "easyskinsoiltycoonnac" and "easyskinsoiltycoon",
	/// and "ultradoubledealoiltycoonbf" contains "ultradoubledealoiltycoon", so every matching
	/// block writes its keys. Check these overlaps before adding or renaming an id.
	/// </summary>
	public void Restoreclick(){
		/// for restoring purchase items
		Analytics.CustomEvent("restore.earth");
		// Only the grants are inside the lambda; the store-box switch and the inventory query
		// after this call are not in the callback.
		Prime31.IAP.restoreCompletedTransactions( productId =>
		{
			Debug.Log("restored purchased product: " + productId);

			/// Skins Bundle restore code
			if(productId.Contains("unlockallaccessoriesoiltycoon"))
			{
				// The index starts at 1, so this writes currentlevel1 through currentlevel30,
				// thirty keys, each set to 1.
				for (int i = 1; i <31 ; i++) 
				{
					PlayerPrefs.SetInt("currentlevel" + i,1);
				}
				// Writes tempCustBtn0 through tempCustBtn20, twenty-one keys, each set to 1.
				for (int i = 0; i <21 ; i++) 
				{
					PlayerPrefs.SetInt("tempCustBtn" + i,1);
				}
				// Hides every object in customizeShowAdObjects, so none of them stays visible once
				// the bundle is restored.
				for (int i = 0; i <customizeShowAdObjects.Length ; i++) 
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				earthPropObjects();

				for (int i = 0; i <claimgiftLabel.Length ; i++) 
				{
					claimgiftLabel[i].gameObject.SetActive(false);
				}
				// After all labels are hidden, only index 21 is shown again, so claimgiftLabel
				// must hold at least 22 entries or this throws IndexOutOfRangeException.
				claimgiftLabel[21].gameObject.SetActive(true);

				for (int i = 0; i <claimgiftBenifitLabel.Length ; i++) 
				{
					claimgiftBenifitLabel[i].gameObject.SetActive(false);
				}

				PlayerPrefs.SetInt("dontreset",1);
				commonClaimReward();

				earthPropsBonusActivate();
			}

			/// removing ads 
			if(productId.Contains("com.vallavex.sheikhoiltycoon.removeads"))
			{
				// The no-ads grant repeats the same steps in most blocks below: save
				// purchasednoads, destroy the AdMob banner, and destroy the AdViewTest view only
				// while facebookNoBannerBool is false.
				PlayerPrefs.SetInt("purchasednoads",1);

				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
			}
			///  this Autoclicker is One time for Earth only
			if(productId.Contains("autoclickerlifeoiltycoon"))
			{
				// Both keys are set to 1 just before they are read, so the checks below always
				// take their first branches. The lifetime autoclicker objects for Earth and Mars
				// are shown, with the On objects active and the Off objects hidden. This block
				// sets no no-ads flag.
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);

				if(PlayerPrefs.GetInt("autoclickerlifeonce")==1)
				{
					autoClickLife.SetActive(true);
					marsautoClickLife.SetActive(true);
				}
				else
				{
					autoClickLife.SetActive(false);
					marsautoClickLife.SetActive(false);
				}
				if(PlayerPrefs.GetInt("autoclickerlifeon")==1)
				{
					autoClickLifeOn.SetActive(true);
					autoClickLifeOff.SetActive(false);
					marsautoClickLifeOn.SetActive(true);
					marsautoClickLifeOff.SetActive(false);
				}
				else
				{
					autoClickLifeOn.SetActive(false);
					autoClickLifeOff.SetActive(true);
					marsautoClickLifeOn.SetActive(false);
					marsautoClickLifeOff.SetActive(true);
				}
			}
			// Each pack block grants no-ads and saves a flag under the same name as its product
			// id, for other code to read.
			if(productId.Contains("starterpackoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("starterpackoiltycoon",1);
			}
			// Sets the lifetime autoclicker keys but, unlike the autoclicker block above, does not
			// switch any objects. This id is also contained in "bestdealpackoiltycoon50off" and
			// "bestdealpackoiltycoon50offnac", so this block runs for those ids as well.
			if(productId.Contains("bestdealpackoiltycoon"))
			{
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
				PlayerPrefs.SetInt("bestdealpackoiltycoon",1);
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
			}
			if(productId.Contains("starterpacknoautoclickeroiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("starterpacknoautoclickeroiltycoon",1);
			}
			if(productId.Contains("bestdealnoautoclickeroiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("bestdealnoautoclickeroiltycoon",1);
			}
			/// rest all updated from packages (super cool)
			if(productId.Contains("ultrastarterpackoiltycoonbf"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("ultrastarterpackoiltycoonbf",1);
			}
			if(productId.Contains("ultrabestdealoiltycoonbf"))
			{
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
				PlayerPrefs.SetInt("ultrabestdealoiltycoonbf",1);
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
			}
			if(productId.Contains("ultradoubledealoiltycoonbf"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("ultradoubledealoiltycoonbf",1);
			}
			if(productId.Contains("starterpack50offoiltycoon"))
			{

				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("starterpack50offoiltycoon",1);
			}
			if(productId.Contains("bestdealpackoiltycoon50off"))
			{
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
				PlayerPrefs.SetInt("bestdealpackoiltycoon50off",1);
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
			}
			if(productId.Contains("starterpack50offnacoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("starterpack50offnacoiltycoon",1);
			}
			// This id also contains "bestdealpackoiltycoon50off" and "bestdealpackoiltycoon", so
			// restoring it runs those two earlier blocks too. Through them it sets the autoclicker
			// keys, even though this block does not.
			if(productId.Contains("bestdealpackoiltycoon50offnac"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("bestdealpackoiltycoon50offnac",1);
			}
			if(productId.Contains("ultradoubledealoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("ultradoubledealoiltycoon",1);
			}
			// Only removes ads; unlike the other packs, it saves no flag of its own.
			if(productId.Contains("sweetdealoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
			}
			if(productId.Contains("crazydealoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("crazydealoiltycoon",1);
			}
			if(productId.Contains("latenightskinoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				// Each single-skin block unlocks its skin and sets the four Earth show keys so
				// that only this skin's key is 1.
				PlayerPrefs.SetInt("unlocklatenightskin",1);
				PlayerPrefs.SetInt("showunlockdayskin",0);
				PlayerPrefs.SetInt("showunlocklatenightskin",1);
				PlayerPrefs.SetInt("showunlocksnowydayskin",0);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin",0);
			}
			if(productId.Contains("snowydayskinoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt("unlocksnowydayskin",1);
				PlayerPrefs.SetInt("showunlockdayskin",0);
				PlayerPrefs.SetInt("showunlocklatenightskin",0);
				PlayerPrefs.SetInt("showunlocksnowydayskin",1);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin",0);
			}
			if(productId.Contains("latesnowynightskinoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("unlocklatesnowynightskin",1);
				PlayerPrefs.SetInt("showunlockdayskin",0);
				PlayerPrefs.SetInt("showunlocklatenightskin",0);
				PlayerPrefs.SetInt("showunlocksnowydayskin",0);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin",1);
			}
			if(productId.Contains("allearthskinsoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt("unlockallearthskins",1);
				PlayerPrefs.SetInt("unlocklatenightskin",1);
				PlayerPrefs.SetInt("unlocksnowydayskin",1);
				PlayerPrefs.SetInt("unlocklatesnowynightskin",1);
				PlayerPrefs.SetInt("showunlockdayskin",0);
				PlayerPrefs.SetInt("showunlocklatenightskin",0);
				// Unlocks all three extra Earth skins but chooses snowy day as the one whose show
				// key is 1.
				PlayerPrefs.SetInt("showunlocksnowydayskin",1);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin",0);

			}
			if(productId.Contains("marsnightskinoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				// Mars has its own unlock and show keys, so the Earth skin keys are left
				// unchanged.
				PlayerPrefs.SetInt("unlockmarsnightskin",1);
				PlayerPrefs.SetInt("showunlockmarsdayskin",0);
				PlayerPrefs.SetInt("showunlockmarsnightskin",1);
			}
			// Besides its own id, this test also matches "easyskinsoiltycoonnac",
			// "easyskinsoiltycoon50off" and "easyskinsoiltycoonnac50off".
			if(productId.Contains("easyskinsoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("unlockallearthskins",1);
				PlayerPrefs.SetInt("unlocklatenightskin",1);
				PlayerPrefs.SetInt("unlocksnowydayskin",1);
				PlayerPrefs.SetInt("unlocklatesnowynightskin",1);
				PlayerPrefs.SetInt("showunlockdayskin",0);
				PlayerPrefs.SetInt("showunlocklatenightskin",0);
				PlayerPrefs.SetInt("showunlocksnowydayskin",1);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin",0);
				// The nac block below leaves out these two autoclicker keys. Because
				// "easyskinsoiltycoonnac" also contains this block's id, restoring it still sets
				// them here.
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
			}
			if(productId.Contains("easyskinsoiltycoonnac"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("unlockallearthskins",1);
				PlayerPrefs.SetInt("unlocklatenightskin",1);
				PlayerPrefs.SetInt("unlocksnowydayskin",1);
				PlayerPrefs.SetInt("unlocklatesnowynightskin",1);
				PlayerPrefs.SetInt("showunlockdayskin",0);
				PlayerPrefs.SetInt("showunlocklatenightskin",0);
				PlayerPrefs.SetInt("showunlocksnowydayskin",1);
				PlayerPrefs.SetInt("showunlocklatesnowynightskin",0);
			}

			// This test also matches "christmasspecialoiltycoon50off", so restoring that id sets
			// both flags. The same overlap holds for the other Christmas ids and their 50off
			// variants below.
			if(productId.Contains("christmasspecialoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("christmasspecialoiltycoon",1);
			}
			if(productId.Contains("christmascrazydeal"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("christmascrazydeal",1);
			}
			if(productId.Contains("bestsantadealoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("bestsantadealoiltycoon",1);
			}
			if(productId.Contains("doublespecialdealoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("doublespecialdealoiltycoon",1);
			}
			if(productId.Contains("coolchristmasdealoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("coolchristmasdealoiltycoon",1);
			}
            //------------reskin
            if (productId.Contains("easyskinsoiltycoon50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("unlockallearthskins", 1);
                PlayerPrefs.SetInt("unlocklatenightskin", 1);
                PlayerPrefs.SetInt("unlocksnowydayskin", 1);
                PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);
                PlayerPrefs.SetInt("showunlockdayskin", 0);
                PlayerPrefs.SetInt("showunlocklatenightskin", 0);
                PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
                PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
            }
            if (productId.Contains("easyskinsoiltycoonnac50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("unlockallearthskins", 1);
                PlayerPrefs.SetInt("unlocklatenightskin", 1);
                PlayerPrefs.SetInt("unlocksnowydayskin", 1);
                PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);
                PlayerPrefs.SetInt("showunlockdayskin", 0);
                PlayerPrefs.SetInt("showunlocklatenightskin", 0);
                PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
                PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
            }

            if (productId.Contains("christmasspecialoiltycoon50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("christmasspecialoiltycoon50off", 1);
            }
            if (productId.Contains("christmascrazydeal50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("christmascrazydeal50off", 1);
            }
            if (productId.Contains("bestsantadealoiltycoon50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("bestsantadealoiltycoon50off", 1);
            }
            if (productId.Contains("doublespecialdealoiltycoon50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("doublespecialdealoiltycoon50off", 1);
            }
            if (productId.Contains("coolchristmasdealoiltycoon50off"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                PlayerPrefs.SetInt("coolchristmasdealoiltycoon50off", 1);
            }
        });

		// Hides every store transparent box and then shows only index 9, so storeTransperntBox
		// must hold at least ten entries.
		for(int i=0;i<storeTransperntBox.Length;i++)
		{
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [9].gameObject.SetActive (true);
		// Lists every id tested in the callback above and passes the list to the billing inventory
		// query. Keep this list and the if tests in step when ids change.
		var skus = new string[]{"unlockallaccessoriesoiltycoon", "com.vallavex.sheikhoiltycoon.removeads", "autoclickerlifeoiltycoon", "starterpackoiltycoon", "bestdealpackoiltycoon","bestdealnoautoclickeroiltycoon","starterpacknoautoclickeroiltycoon","ultrabestdealoiltycoonbf","ultradoubledealoiltycoonbf","ultrastarterpackoiltycoonbf","starterpack50offoiltycoon",
			"bestdealpackoiltycoon50off","starterpack50offnacoiltycoon","bestdealpackoiltycoon50offnac",
			"ultradoubledealoiltycoon","sweetdealoiltycoon","crazydealoiltycoon",
			"latenightskinoiltycoon","snowydayskinoiltycoon","latesnowynightskinoiltycoon","allearthskinsoiltycoon","marsnightskinoiltycoon", "easyskinsoiltycoon","easyskinsoiltycoonnac",
			"christmasspecialoiltycoon","christmascrazydeal", "bestsantadealoiltycoon","doublespecialdealoiltycoon","coolchristmasdealoiltycoon","easyskinsoiltycoon50off","easyskinsoiltycoonnac50off",
			"christmasspecialoiltycoon50off","christmascrazydeal50off", "bestsantadealoiltycoon50off","doublespecialdealoiltycoon50off","coolchristmasdealoiltycoon50off"};
		GoogleIAB.queryInventory( skus );
	}

	/// closes the common store popup
	public void commonIAPPopupClick(){
		// Only hides the popup; it does not touch any saved state.
		commonIAPPopup.SetActive (false);
	}
	/// for 5 pcs of wildcard
	public void fbicard5pcsclick(){
		// The wait popup is shown before the request and hidden in both outcome branches.
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("5pcs.earth");
		var productId = "fivepcswildcardoiltycoon";
		// A consumable product, so it can be bought again; each success adds to the wildcard count
		// instead of setting a flag.
		Prime31.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if( didSucceed )
				{
					// GetInt returns 0 when the key is missing, so a first purchase stores 5, and
					// a stored 3 becomes 8. The label reads the saved value back.
					int count = PlayerPrefs.GetInt ("wildcards") + 5;
					PlayerPrefs.SetInt ("wildcards", count);
					wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
					storeWaitPopUp.SetActive (false);
					// Any wildcard purchase also grants no-ads, the same as the packs.
					PlayerPrefs.SetInt("purchasednoads",1);
					Prime31.AdMob.destroyBanner();
					if(!facebookNoBannerBool)
					{
						AdViewTest.instance.OnDestroy();
					}
					Analytics.CustomEvent("5pcs.earth.success");
				}
				// didSucceed is a bool, so only one of the two ifs runs. On failure, saved state
				// is not changed.
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("5pcs.earth.unsuccess");
				}
			});
	}
	/// for 20 pcs of wildcard
	public void fbicard20pcsclick(){
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("20pcs.earth");
		var productId = "twentypcswildcardoiltycoon";
		Prime31.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if( didSucceed )
				{
					// Same flow as the five-pack with a step of 20: a stored 8 becomes 28, and a
					// missing key becomes 20.
					int count = PlayerPrefs.GetInt ("wildcards") + 20;
					PlayerPrefs.SetInt ("wildcards", count);
					wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
					storeWaitPopUp.SetActive (false);
					PlayerPrefs.SetInt("purchasednoads",1);
					Prime31.AdMob.destroyBanner();
					if(!facebookNoBannerBool)
					{
						AdViewTest.instance.OnDestroy();
					}
					Analytics.CustomEvent("20pcs.earth.success");
				}
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("20pcs.earth.unsuccess");
				}
			});
	}
    //reskin button clicks
	///Starter pack 50% off
	public void Deal150offClick(){
		// Buys the non-consumable starter pack at 50% off. specialDealPopupCommon runs before the
		// wait popup is shown.
		specialDealPopupCommon ();
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("starterpack50offoiltycoon.earth");
		var productId = "starterpack50offoiltycoon";
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				if( didSucceed )
				{
					// The saved flag makes the score boost and the deal popup a one-time grant. It
					// is set to 1 at the end of this block, so any later success skips straight to
					// the no-ads steps.
					if(PlayerPrefs.GetInt("starterpack50offoiltycoon")==0)
					{
						// The bonus depends on the tier of the current score: 0 to 2e10 adds 6e6,
						// up to 2e16 adds 6e11, up to 2e22 adds 6e17, up to 2e28 adds 6e23, and
						// above that adds 6e29. For example, 15000000 becomes 21000000, and 5e12
						// becomes 5.6e12. A negative score matches no tier and stays the same. The
						// stored string must parse as an integer; otherwise BigInteger.Parse
						// throws and the rest of the callback does not run.
						if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))<=BigInteger.Parse("20000000000"))
						{
							extraBoost = BigInteger.Parse("6000000")+BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))<=BigInteger.Parse("20000000000000000"))
						{
							extraBoost = BigInteger.Parse("600000000000")+BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))<=BigInteger.Parse("20000000000000000000000"))
						{
							extraBoost = BigInteger.Parse("600000000000000000")+BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))<=BigInteger.Parse("20000000000000000000000000000"))
						{
							extraBoost = BigInteger.Parse("600000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>BigInteger.Parse("20000000000000000000000000000"))
						{
							extraBoost = BigInteger.Parse("600000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}

						// Chooses the formatter by character count: "999999" (six characters) goes
						// to CalculationBelow, and "1000000" (seven) goes to Calculations. Any
						// non-negative score is now at least 6000000, seven characters, so after a
						// boost the second branch is taken.
						if(PlayerPrefs.GetString ("gamescore").Length<=6)
						{
							gameScoreLabel.text = "$ " +CalculationBelow(PlayerPrefs.GetString ("gamescore"));
						}
						else
						{
							gameScoreLabel.text = "$ " +Calculations(PlayerPrefs.GetString ("gamescore"));
						}
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
						// Opens the autoclicker and special-deal popups with only label 0 visible,
						// so specialDealPopUpLabel needs at least one entry.
						autoclickerPopUp.SetActive (true);
						specialDealPopUpIAP.SetActive(true);
						for(int i=0;i<specialDealPopUpLabel.Length;i++)
						{
							specialDealPopUpLabel [i].SetActive (false);
						}
						specialDealPopUpLabel [0].SetActive (true);
						PlayerPrefs.SetInt("starterpack50offoiltycoon",1);
					}
					// Runs on every success, including when the one-time block above was skipped.
					PlayerPrefs.SetInt("purchasednoads",1);
					Prime31.AdMob.destroyBanner();
					if(!facebookNoBannerBool)
					{
						AdViewTest.instance.OnDestroy();
					}
					// Closes the deal popup and the wait popup now that the purchase has finished.
					specialDealPopup.SetActive (false);
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("starterpack50offoiltycoon.earth.success");
					// starterpackBrought is set on each success and does not depend on the
					// one-time flag.
					PlayerPrefs.SetInt("starterpackBrought",1);

				}
				// On failure, only the wait popup is closed, the error is logged and the event is
				// sent; no saved state changes.
				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("starterpack50offoiltycoon.earth.unsuccess");

				}
			});
	}
}
