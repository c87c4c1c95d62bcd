using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;

using GameAnalyticsSDK;



	public class FacebookManager : MonoBehaviour
	{



	private static InitDelegate mm;

	void Start ()
	{

	}

	void Update ()
	{

	}

	void Awake ()
	{
		if (FB.IsInitialized) {
			FB.ActivateApp ();
		} else {
			// ActivateApp needs an initialized SDK, so it runs in the Init callback when Init has
			// not finished yet.
			FB.Init (() => {
				FB.ActivateApp ();

			});
		}

	}
		

	private void InitCallback ()
	{
		if (FB.IsInitialized) {
			// Signal an app activation App Event
			FB.ActivateApp ();
		} else {
			Debug.Log ("Failed to Initialize the Facebook SDK");
		}
	}

	private void OnHideUnity (bool isGameShown)
	{
		// A timeScale of 0 freezes time-based game logic while the Facebook overlay hides the
		// game.
		if (!isGameShown) {
			// Pause the game - we will need to hide
			Time.timeScale = 0;
		} else {
			// Resume the game - we're getting focus again
			Time.timeScale = 1;
		}
	}

	public void ShareSreenshot(){
		GameAnalytics.NewDesignEvent ("GameOver:Share:Screenshot");
        // The current level sits between the two localized message parts.
        string msg = StringsHandler.share_message_part_1[LanguagesDetector.languageToUse] + " " + GameStatus.target + " " + StringsHandler.share_message_part_2[LanguagesDetector.languageToUse] + "\n\nhttp://game-share.example/r";
		MobileNative.ShareScreenshot( msg );
	}
		
}
