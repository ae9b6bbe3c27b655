/*
 * Buys Earth skin products as non-consumable store purchases through Prime31's IAP. Each handler
 * shows a wait popup, sends a start analytics event and starts the purchase, leaving the result to
 * a callback. On success the callback stores unlock flags and the ad-free flag in PlayerPrefs,
 * removes the AdMob banner, and shows the deal popup with one label chosen by index. It then hides
 * the wait and deal popups, sets the four showunlock keys to pick which skin to display, and calls
 * ShowWhichSkin. On failure the callback only logs the error, hides the wait popup and sends an
 * unsuccess event, and the first four handlers also highlight one skin box and one store box once
 * the purchase call returns, whatever its result.
 */
using UnityEngine;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys the late-night skin. It uses label 10, skin box 1 and store box 13; the next two
	/// handlers follow the same steps with the next index of each.
	/// </summary>
	public void LateNightSkinClick()
    {
	
	specialDealPopupCommon();
	
	// The wait popup stays up until the callback hides it, which both the success and failure
	// branches do.
	storeWaitPopUp.SetActive(true);
			
	Analytics.CustomEvent("latenightskinoiltycoon.earth");
	// The lambda captures this id, so the log line inside the callback names the product that was
	// bought.
	string productId = "latenightskinoiltycoon";
	

       // The two branches test opposite values of didSucceed, so exactly one of them runs for each
       // result.
       IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		   
			   {
					    
			    Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if (didSucceed)
				{
					
					// Stored as 1 under a key only this handler and the two bundle handlers write.
					PlayerPrefs.SetInt("unlocklatenightskin", 1);
					
					specialDealPopUpIAP.SetActive(true);
					
					// Every label is switched off before one is switched on, so only one message
					// shows. Index 10 here requires specialDealPopUpLabel to hold at least 11
					// entries; the six handlers use 10 through 15.
					for (int i = 0; i < specialDealPopUpLabel.Length; ++i)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					
					specialDealPopUpLabel[10].SetActive(true);
					
					    // Any skin purchase in this file also sets purchasednoads, so buying a
					    // skin removes ads as well.
					    PlayerPrefs.SetInt("purchasednoads", 1);
		
		Prime31.AdMob.destroyBanner();
		
		// AdViewTest.instance.OnDestroy is called only when facebookNoBannerBool is not true.
		if (facebookNoBannerBool != true)
		{
		AdViewTest.instance.OnDestroy();
		}
		
				storeWaitPopUp.SetActive(false);
				
				specialDealPopup.SetActive(false);
				
				Analytics.CustomEvent("latenightskinoiltycoon.earth.success");
				
				customization.SetActive(false);
				
				// The four showunlock keys are all rewritten, leaving only the late-night key at 1
				// when ShowWhichSkin runs.
				PlayerPrefs.SetInt("showunlockdayskin", 0);
					      PlayerPrefs.SetInt("showunlocklatenightskin", 1);
					      PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
					      PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
					      
					      ShowWhichSkin();
					}//didSucceed
					
					if (!didSucceed)
			              {
			                  Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				
				Analytics.CustomEvent("latenightskinoiltycoon.earth.unsuccess");
			              }	
					      
					      
			
			return;
		} );


	
	  // This runs after purchaseNonconsumableProduct returns, not inside the callback, so the
	  // highlight changes even when the purchase fails. All skin boxes are hidden first so that
	  // only index 1 stays visible.
	  for (int i = 0; i < skinTransperntBox.Length; ++i)
		     {	
			skinTransperntBox[i].gameObject.SetActive(false);	
		    }
		    
		    
		    skinTransperntBox[1].gameObject.SetActive(true);
		    
		    
		    
		
		    for (int i = 0; i < storeTransperntBox.Length; ++i)
		     {	
			storeTransperntBox[i].gameObject.SetActive(false);	
		    }
		
		
		// Index 13 requires storeTransperntBox to hold at least 14 entries; the first four
		// handlers use indices 13 to 16.
		storeTransperntBox[13].gameObject.SetActive(true);	
	
	}
	
	
	/// <summary>
	/// Buys the snowy-day skin, using label 11, skin box 2 and store box 14.
	/// </summary>
	public void SnowyDaySkinClick()
    {
		
		
		specialDealPopupCommon();
		
		storeWaitPopUp.SetActive(true);
		
		Analytics.CustomEvent("snowydayskinoiltycoon.earth");
		
		string productId = "snowydayskinoiltycoon";
		
		
		  IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		   
			   {
					    
			    Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if (didSucceed)
				{
					
					PlayerPrefs.SetInt("unlocksnowydayskin", 1);
					
					specialDealPopUpIAP.SetActive(true);
					
					for (int i = 0; i < specialDealPopUpLabel.Length; ++i)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					
					specialDealPopUpLabel[11].SetActive(true);
					
					    PlayerPrefs.SetInt("purchasednoads", 1);
		
		Prime31.AdMob.destroyBanner();
		
		
		if (facebookNoBannerBool != true)
		{
		AdViewTest.instance.OnDestroy();
		}
		
				storeWaitPopUp.SetActive(false);
				
				specialDealPopup.SetActive(false);
				
				Analytics.CustomEvent("snowydayskinoiltycoon.earth.success");
				
				customization.SetActive(false);
				
				
					 // Only the snowy-day key ends at 1 here.
					 PlayerPrefs.SetInt("showunlockdayskin", 0);
					      PlayerPrefs.SetInt("showunlocklatenightskin", 0);
					      PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
					      PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
					      
					      ShowWhichSkin();
					}//didSucceed
					
					if (!didSucceed)
			              {
			                  Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				
				Analytics.CustomEvent("snowydayskinoiltycoon.earth.unsuccess");
			              }	
					      
					      
			
			return;
		} );


		
	  for (int i = 0; i < skinTransperntBox.Length; ++i)
		     {	
			skinTransperntBox[i].gameObject.SetActive(false);	
		    }
		    
		    
		    skinTransperntBox[2].gameObject.SetActive(true);


	
	    for (int i = 0; i < storeTransperntBox.Length; ++i)
		     {	
			storeTransperntBox[i].gameObject.SetActive(false);	
		    }
		
		
		storeTransperntBox[14].gameObject.SetActive(true);	
	
	}
	
	
	/// <summary>
	/// Buys the late snowy-night skin, using label 12, skin box 3 and store box 15.
	/// </summary>
	public void SnowyNightSkinClick()
    {
		
		
		specialDealPopupCommon();
		
		storeWaitPopUp.SetActive(true);
		
		Analytics.CustomEvent("latesnowynightskinoiltycoon.earth");
		
		string productId = "latesnowynightskinoiltycoon";
		
		
		  IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		   
			   {
					    
			    Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if (didSucceed)
				{
					
					PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);
					
					specialDealPopUpIAP.SetActive(true);
					
					for (int i = 0; i < specialDealPopUpLabel.Length; ++i)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					
					specialDealPopUpLabel[12].SetActive(true);
					
					    PlayerPrefs.SetInt("purchasednoads", 1);
		
		Prime31.AdMob.destroyBanner();
		
		
		if (facebookNoBannerBool != true)
		{
		AdViewTest.instance.OnDestroy();
		}
		
				storeWaitPopUp.SetActive(false);
				
				specialDealPopup.SetActive(false);
				
				Analytics.CustomEvent("latesnowynightskinoiltycoon.earth.success");
				
				customization.SetActive(false);
				
				
					 // Only the late snowy-night key ends at 1 here.
					 PlayerPrefs.SetInt("showunlockdayskin", 0);
					      PlayerPrefs.SetInt("showunlocklatenightskin", 0);
					      PlayerPrefs.SetInt("showunlocksnowydayskin", 0);
					      PlayerPrefs.SetInt("showunlocklatesnowynightskin", 1);
					      
					      ShowWhichSkin();
					}//didSucceed
					
					if (!didSucceed)
			              {
			                  Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				
				Analytics.CustomEvent("latesnowynightskinoiltycoon.earth.unsuccess");
			              }	
					      
					      
			
			return;
		} );


		
	  for (int i = 0; i < skinTransperntBox.Length; ++i)
		     {	
			skinTransperntBox[i].gameObject.SetActive(false);	
		    }
		    
		    
		    skinTransperntBox[3].gameObject.SetActive(true);


	
	  for (int i = 0; i < storeTransperntBox.Length; ++i)
		     {	
			storeTransperntBox[i].gameObject.SetActive(false);	
		    }
		
		
		storeTransperntBox[15].gameObject.SetActive(true);	
	
	}
	
	
	/// <summary>
	/// Buys the bundle of all Earth skins, using label 13, skin box 4 and store box 16.
	/// </summary>
	public void UnlockAllEarthSkinsClick()
    {
		
		specialDealPopupCommon();
		
		storeWaitPopUp.SetActive(true);
		
		Analytics.CustomEvent("allearthskinsoiltycoon.earth");
		
		string productId = "allearthskinsoiltycoon";
		
		
		  IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		   
			   {
					    
			    Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if (didSucceed)
				{
					
					// The bundle flag is stored on its own, and the three per-skin flags are set
					// below as well.
					PlayerPrefs.SetInt("unlockallearthskins", 1);
					
					specialDealPopUpIAP.SetActive(true);
					
					for (int i = 0; i < specialDealPopUpLabel.Length; ++i)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					
					specialDealPopUpLabel[13].SetActive(true);
					
					    PlayerPrefs.SetInt("purchasednoads", 1);
		
		Prime31.AdMob.destroyBanner();
		
		if (facebookNoBannerBool != true)
		{
		AdViewTest.instance.OnDestroy();
		}
		
				storeWaitPopUp.SetActive(false);
				
				specialDealPopup.SetActive(false);
				
				Analytics.CustomEvent("allearthskinsoiltycoon.earth.success");
				
				customization.SetActive(false);
				
				
				// Setting each per-skin flag too means the single-skin keys read 1 after a bundle
				// purchase, the same as after buying each skin alone.
				PlayerPrefs.SetInt("unlocklatenightskin", 1);
PlayerPrefs.SetInt("unlocksnowydayskin", 1);
PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);


// After a bundle purchase the snowy-day skin is the one selected for display.
PlayerPrefs.SetInt("showunlockdayskin", 0);
					      PlayerPrefs.SetInt("showunlocklatenightskin", 0);
					      PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
					      PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
					      
					      ShowWhichSkin();
					}//didSucceed
					
					if (!didSucceed)
			              {
			                  Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				
				Analytics.CustomEvent("allearthskinsoiltycoon.earth.unsuccess");
			              }	
					      
					      
			
			return;
		} );


		
	  for (int i = 0; i < skinTransperntBox.Length; ++i)
		     {	
			skinTransperntBox[i].gameObject.SetActive(false);	
		    }
		    
		    
		    skinTransperntBox[4].gameObject.SetActive(true);


	
			    for (int i = 0; i < storeTransperntBox.Length; ++i)
		     {	
			storeTransperntBox[i].gameObject.SetActive(false);	
		    }
		
		
		storeTransperntBox[16].gameObject.SetActive(true);	
		
	}



	
	/// <summary>
	/// Buys the easy-skins pack: all Earth skins plus the autoclicker keys, with label 14. Unlike
	/// the first four handlers it changes no skin or store box after the purchase call.
	/// </summary>
	public void EasySkinsClick()
    {
	
	specialDealPopupCommon();
	
	storeWaitPopUp.SetActive(true);
			
	Analytics.CustomEvent("easyskinsoiltycoon.earth");
	string productId = "easyskinsoiltycoon";
	

       IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		   
			   {
					    
			    Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if (didSucceed)
				{
					
						specialDealPopUpIAP.SetActive(true);
					
					for (int i = 0; i < specialDealPopUpLabel.Length; ++i)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					
					specialDealPopUpLabel[14].SetActive(true);
					
					    PlayerPrefs.SetInt("purchasednoads", 1);
		
		Prime31.AdMob.destroyBanner();
		
		if (facebookNoBannerBool != true)
		{
		AdViewTest.instance.OnDestroy();
		}
		
				// Here the deal popup is hidden before the wait popup; both are hidden on success,
				// so the order has no effect on the final state.
				specialDealPopup.SetActive(false);
				
				storeWaitPopUp.SetActive(false);
				
				
				// Both autoclicker keys are set to 1; this is the only handler in this file that
				// writes them.
				PlayerPrefs.SetInt("autoclickerlifeonce", 1);
					 PlayerPrefs.SetInt("autoclickerlifeon", 1);
					 
					 
					 // Same unlock set as the all-Earth-skins bundle: the bundle flag plus each
					 // per-skin flag.
					 PlayerPrefs.SetInt("unlockallearthskins", 1);

PlayerPrefs.SetInt("unlocklatenightskin", 1);
PlayerPrefs.SetInt("unlocksnowydayskin", 1);
PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);



// As with the other bundles, the snowy-day skin is the one selected for display.
PlayerPrefs.SetInt("showunlockdayskin", 0);
					      PlayerPrefs.SetInt("showunlocklatenightskin", 0);
					      PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
					      PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
					      
					      ShowWhichSkin();
					 
					 
					    // In this handler the success event and the pack's own flag are written
					    // after ShowWhichSkin, not before it.
					    Analytics.CustomEvent("easyskinsoiltycoon.earth.success");
					    

					     PlayerPrefs.SetInt("easyskinsoiltycoon", 1);
					}//didSucceed
					
					if (!didSucceed)
			              {
			                  Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				
				Analytics.CustomEvent("easyskinsoiltycoon.earth.unsuccess");
			              }	
					      
					      
			
			return;
		} );


		 
	}
	
	
	/// <summary>
	/// Same as EasySkinsClick under its own product id, with label 15, but without the autoclicker
	/// keys and without any box highlighting.
	/// </summary>
	public void EasySkinsNoAutoClick()
    {
	
	specialDealPopupCommon();
	
	storeWaitPopUp.SetActive(true);
			
	Analytics.CustomEvent("easyskinsoiltycoonnac.earth");
	string productId = "easyskinsoiltycoonnac";
	

       IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		   
			   {
					    
			    Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				
				if (didSucceed)
				{
					
						specialDealPopUpIAP.SetActive(true);
					
					for (int i = 0; i < specialDealPopUpLabel.Length; ++i)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					
					specialDealPopUpLabel[15].SetActive(true);
					
					    PlayerPrefs.SetInt("purchasednoads", 1);
		
		Prime31.AdMob.destroyBanner();
		
		if (facebookNoBannerBool != true)
		{
		AdViewTest.instance.OnDestroy();
		}
		
				specialDealPopup.SetActive(false);
				
				storeWaitPopUp.SetActive(false);
				
				
				Analytics.CustomEvent("easyskinsoiltycoonnac.earth.success");
					    
					 // Grants the same unlock flags as the other two bundles.
					 PlayerPrefs.SetInt("unlockallearthskins", 1);

PlayerPrefs.SetInt("unlocklatenightskin", 1);
PlayerPrefs.SetInt("unlocksnowydayskin", 1);
PlayerPrefs.SetInt("unlocklatesnowynightskin", 1);
					 
					     // Records this pack under its own product id as a PlayerPrefs key,
					     // separate from the easyskinsoiltycoon key.
					     PlayerPrefs.SetInt("easyskinsoiltycoonnac", 1);
					     
					     
					     
					      // The snowy-day skin is selected for display, matching the other bundle
					      // handlers.
					      PlayerPrefs.SetInt("showunlockdayskin", 0);
					      PlayerPrefs.SetInt("showunlocklatenightskin", 0);
					      PlayerPrefs.SetInt("showunlocksnowydayskin", 1);
					      PlayerPrefs.SetInt("showunlocklatesnowynightskin", 0);
					      
					      ShowWhichSkin();
					}//didSucceed
					
					if (!didSucceed)
			              {
			                  Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				
				Analytics.CustomEvent("easyskinsoiltycoonnac.earth.unsuccess");
			              }	
					      
					      
			
			return;
		} );


		 
	}

}
