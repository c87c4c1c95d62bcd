using UnityEngine;
using Heyzap;

/// <summary>
/// The ads of the game through Heyzap, on the object named "AdsGameObject" that lives in the first
/// scene and is kept across loads. A completed rewarded video opens the boost dialog.
/// </summary>
public class Ads : MonoBehaviour {

	const string publisherID = "YOUR_HEYZAP_PUBLISHER_ID";

	void Awake () {
		DontDestroyOnLoad (this.gameObject);
	}

	public void InitializeHeyZap () {
		HeyzapAds.Start (publisherID, HeyzapAds.FLAG_NO_OPTIONS);
		HZIncentivizedAd.SetDisplayListener (delegate (string adState, string adTag) {
			if (adState.Equals ("incentivized_result_complete")) {
				FindObjectOfType<DialogBoost> ().ShowDialogBoost ();
			}
		});
	}

	public void RequestVideos () {
		HZIncentivizedAd.Fetch ();
	}

	public void ShowTheBanner () {
		if (!PreferencesGetter.isNoAds) {
			HZBannerAd.ShowWithOptions (new HZBannerShowOptions ());
		}
	}

	public void DestroyBanner () {
		HZBannerAd.Destroy ();
	}

	public void ShowInterstitialNOVideo () {
		HZInterstitialAd.Show ();
	}

	public void ShowRewaredVideo () {
		if (HZIncentivizedAd.IsAvailable ()) {
			HZIncentivizedAd.Show ();
		}
	}
}
