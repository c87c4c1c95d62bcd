/*
 * Runs the boost dialog. Awake localizes its labels and greys out boosts already used, Update
 * reveals the ad button once a rewarded video is available, and ShowDialogBoost opens the panel
 * while switching off the scene's other controls. A tap goes through OnClickBoost, which records
 * the choice, plays the disappear animation and after 0.35 seconds calls LoadPlay to start a game
 * from either the main or lose scene. The clickable flag ties these together: ShowDialogBoost sets
 * it and the first accepted tap clears it.
 */
using Heyzap;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DialogBoost : MonoBehaviour {

	//TEXTS
	public GameObject titleTXT;

	//BUTTONS
	public GameObject button_90seconds;
	public GameObject button_from15;
	public GameObject button_powerUps;

	//OTHER STUFF
	public GameObject buttonWatchAds;
	public GameObject panelBoost;
	private bool clickable;
	/// <summary>
	/// Set to true in Awake only when boosts remain; Update polls ad availability while it is true
	/// and clears it once the button is shown, so polling stops after the first success.
	/// </summary>
	private bool checkIfCanHZVideoLoaded;

	void Awake(){

		//STRINGS
		titleTXT.GetComponent<Text> ().text = StringsHandler.boost_title_list[LanguagesDetector.languageToUse];
		// Each label indexes its string list with LanguagesDetector.languageToUse, so every list
		// needs an entry at that index.
		button_90seconds.GetComponentInChildren<Text> ().text = StringsHandler.boost_name_1_list[LanguagesDetector.languageToUse];
		button_from15.GetComponentInChildren<Text> ().text = StringsHandler.boost_name_2_list[LanguagesDetector.languageToUse];
		button_powerUps.GetComponentInChildren<Text> ().text = StringsHandler.boost_name_3_list[LanguagesDetector.languageToUse];


		//WATCH ADS FOR BOOST
		if (PreferencesGetter.bootsAvailable == 0) {

			//don't show the button anymore
			buttonWatchAds.SetActive(false);
			checkIfCanHZVideoLoaded = false;
			
		} else {
			
			//Set the label of the button
			buttonWatchAds.GetComponentInChildren<Text>().text = StringsHandler.bt_boost_list[LanguagesDetector.languageToUse];
			//Deactive the button
			buttonWatchAds.SetActive(false);
			//set check we can play
			checkIfCanHZVideoLoaded = true;
		}

		//DISABLE THE BOOST IF ARE ALREADY USED
		if (PreferencesGetter.is_boost_90seconds_USED == true) {

			//analytics
			GameAnalyticsSDK.GameAnalytics.NewDesignEvent(@"boost:90seconds:unavailable");

			// A used boost keeps its GameObject but loses its image and click handling, and its
			// label switches to the unavailable text in the primary label colour.
			button_90seconds.GetComponent<Image> ().enabled = false;
			button_90seconds.GetComponent<Button> ().enabled = false;
			button_90seconds.GetComponentInChildren<Text> ().text = StringsHandler.lb_boost_unavailbale_list[LanguagesDetector.languageToUse];
			button_90seconds.GetComponentInChildren<Text> ().resizeTextMaxSize = 13;
			button_90seconds.GetComponentInChildren<Text> ().color = GameStatus.labelOnPrimaryButtonColor[0];

		}
		if (PreferencesGetter.is_boost_from15_USED == true) {

			//analytics
			GameAnalyticsSDK.GameAnalytics.NewDesignEvent(@"boost:startFrom15:unavailable");

			button_from15.GetComponent<Image> ().enabled = false;
			button_from15.GetComponent<Button> ().enabled = false;
			button_from15.GetComponentInChildren<Text> ().text = StringsHandler.lb_boost_unavailbale_list[LanguagesDetector.languageToUse];
			button_from15.GetComponentInChildren<Text> ().resizeTextMaxSize = 13;
			button_from15.GetComponentInChildren<Text> ().color = GameStatus.labelOnPrimaryButtonColor[0];

		}
		if (PreferencesGetter.is_boost_powerups_USED == true) {

			//analytics
			GameAnalyticsSDK.GameAnalytics.NewDesignEvent(@"boost:powerups:unavailable");

			button_powerUps.GetComponent<Image> ().enabled = false;
			button_powerUps.GetComponent<Button> ().enabled = false;
			button_powerUps.GetComponentInChildren<Text> ().text = StringsHandler.lb_boost_unavailbale_list[LanguagesDetector.languageToUse];
			button_powerUps.GetComponentInChildren<Text> ().resizeTextMaxSize = 13;
			button_powerUps.GetComponentInChildren<Text> ().color = GameStatus.labelOnPrimaryButtonColor[0];
			
		}
	}

	void Update(){

		if (checkIfCanHZVideoLoaded) {
			
			if(HZIncentivizedAd.IsAvailable()){
				
				//shop button for video
				buttonWatchAds.SetActive(true);
				checkIfCanHZVideoLoaded = false;
				
			}
		}

	}

	// Use this for initialization
	void Start () {
	
	}

	//button on click
	public void ShowRewardedVideo () {

		//analytics
		GameAnalyticsSDK.GameAnalytics.NewDesignEvent(@"boost:button:tapped");

		//We call the method ShowRewaredVideo on the Ads script to show the rewarded video
		GameObject.Find("AdsGameObject").GetComponent<Ads>().ShowRewaredVideo ();
	}

	/// <summary>
	/// This is the only place that sets clickable to true, so OnClickBoost ignores taps until the
	/// dialog has been shown.
	/// </summary>
	public void ShowDialogBoost(){
		panelBoost.SetActive (true);
		GetComponent<Animator> ().SetTrigger("appear");
		DeactiveOthersButtons();
		clickable = true;
	}

	private void DeactiveOthersButtons(){

		// Which controls are hidden or disabled depends on the active scene name; any scene other
		// than 00_Main and 02_Lose leaves them untouched.
		if (SceneManager.GetActiveScene().name.Equals ("00_Main")) {
			GameObject.Find ("ButtonPlay").SetActive (false);
			GameObject.Find ("ButtonStats").GetComponent<Button> ().enabled = false;
			GameObject.Find ("ButtonOptions").GetComponent<Button> ().enabled = false;
			GameObject.Find ("ButtonWatchAdsForBoost").SetActive (false);
		} else if (SceneManager.GetActiveScene().name.Equals ("02_Lose")) {

			GameObject.Find ("ButtonsContainer").SetActive (false);
			GameObject.Find ("ShareButtonsContainer").SetActive (false);
			GameObject.Find ("BackButton").GetComponent<Button> ().enabled = false;
			GameObject.Find ("ButtonWatchAdsForBoost").SetActive (false);

		}


	}
	
	public void OnClickBoost(string boost){

		if (clickable) {
			// One tap a showing: a second one before LoadPlay would add a boost and load play again.
			clickable = false;

			// Any other string skips activeABoots but still plays the disappear animation and
			// schedules LoadPlay.
			if(boost.Equals("powerUps")){
				//analytics
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent(@"boost:powerups:selected");
				PreferencesGetter.activeABoots(boost);
				
			}else if(boost.Equals("90seconds")){
				//analytics
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent(@"boost:90seconds:selected");
				PreferencesGetter.activeABoots(boost);
				
			}else if(boost.Equals("form15")){
				//analytics
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent(@"boost:startFrom15:selected");
				PreferencesGetter.activeABoots(boost);
			}

			GetComponent<Animator> ().SetTrigger("disappear");
			// The 0.35 second delay lets the disappear animation play before the panel is hidden;
			// Invoke finds LoadPlay by name, so renaming that method breaks this call.
			Invoke("LoadPlay", 0.35f);	
		}
	
	}

	/// <summary>
	/// Hides the panel, then starts play through the scene's UI animation handler: the main menu
	/// animates out toward 01a_Play, while the lose scene calls NewGame.
	/// </summary>
	public void LoadPlay(){
		panelBoost.SetActive (false);

		if (SceneManager.GetActiveScene ().name.Equals ("00_Main")) {
			GameObject.Find ("AnimationUIHandler").GetComponent<animationUIController_menu> ().AnimateOutUI ("01a_Play");
		} else if (SceneManager.GetActiveScene ().name.Equals ("02_Lose")) {
			GameObject.Find ("AnimationUIHandler").GetComponent<animationUIController_lose> ().NewGame ();

		}
	}
}
