using UnityEngine;
using System.Collections.Generic;
using Prime31;

/// <summary>
/// Starts Google Play billing and queries the no-ads product once, on the first frame after Start.
/// </summary>
public class IAPManager : MonoBehaviour
{
	public bool isToQuery = true;
	public static string[] numberful_skus_array = 
	{ 
		"numberful_inapp_noads",
		
	};
	public static List<string> sku_currency = new List<string>();     
	public static List<int> sku_price = new List<int>();
	public static List<string> sku_itemType = new List<string>();
	
	void  Start(){ 
		
		const string key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		
		GoogleIAB.init( key );
		
		//REMOVE ADS
		if(PreferencesGetter.isNoAds) {
			if(GameObject.Find("ButtonFeedback")){
				GameObject.Find("ButtonFeedback").gameObject.SetActive(false);
			}
		}
	}
	
	
	void  Update(){ 
		if(isToQuery){
			// Query is done in Update rather than Start, after init has been called; the flag
			// keeps it to a single call.
			GoogleIAB.queryInventory( numberful_skus_array ); 
			isToQuery = false;
		}
	}
	
	public void PurchaseNoAds(){
		//This analytics is before buying the no ads. We need to know how many tries the player does to buy it
		GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Purchase:RemoveAds:Start");
		// Index 0 is the only product in the list.
		GoogleIAB.purchaseProduct( numberful_skus_array[0] ); 
		
	}
}
