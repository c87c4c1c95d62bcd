using UnityEngine;
using Prime31;

/// <summary>
/// Hands a successful purchase of the no-ads product on to PreferencesGetter.SetNoAds.
/// </summary>
public class GoogleIAPEventListener : MonoBehaviour {
	
	void Awake () {
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
	}

	void purchaseSucceededEvent (GooglePurchase purchase) {
		if (purchase.productId == IAPManager.numberful_skus_array[0]) {
			PreferencesGetter.SetNoAds ();
		}
	}
}
