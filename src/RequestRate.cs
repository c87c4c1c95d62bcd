/*
 * Shows a rating prompt on the launch where the app-rater counter equals 3, and disables the play,
 * stats and options buttons while it is open. Either answer enables them again and hides the
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class RequestRate : MonoBehaviour {

	public Text title;
	public Text description;
	public Text rate;
	public Text noRate;
	public Button play;
	public Button stats;
	public Button options;

	private void Awake(){
		// Any other counter value deactivates the panel here, so its Start never runs.
		if (PreferencesGetter.appRaterPopUpCounter != 3) {
			gameObject.SetActive(false);
		}
	}
	// Use this for initialization
	void Start () {
		title.text = StringsHandler.appRater_TITLE_list[LanguagesDetector.languageToUse];
		description.text = StringsHandler.appRater_MESSAGE[LanguagesDetector.languageToUse];

		rate.text = StringsHandler.tutorial_07_popup_yes[LanguagesDetector.languageToUse];
		noRate.text = StringsHandler.tutorial_07_popup_no[LanguagesDetector.languageToUse];
		rate.color = GameStatus.labelOnSecondaryButtonColor[0];
		noRate.color = GameStatus.labelOnPrimaryButtonColor[0];
		// Pinning the counter at 100 as the prompt appears means it shows only once, even if the
		// player quits without answering.
		if (PreferencesGetter.appRaterPopUpCounter == 3) {
			DeactiveActiveButtons(false);
            PreferencesGetter.DontShowAppRaterAnimore();
			GetComponent<Animator>().SetTrigger("appear");

		}

	}

	void DeactiveActiveButtons(bool isButtonActive){
		play.enabled = isButtonActive;
		stats.enabled = isButtonActive;
		options.enabled = isButtonActive;
	}

	public void YesPressed(){
		DeactiveActiveButtons(true);
		SocialLinks.OpenRateLink ();
		gameObject.SetActive (false);
	}

	public void NoPressed(){
		GetComponent<Animator>().SetTrigger("disappear");
		// DeactivatePanel is called by name after 0.3 seconds, which gives the disappear animation
		// time to play.
		Invoke ("DeactivatePanel", 0.3f);
	}

	public void DeactivatePanel(){
		DeactiveActiveButtons(true);
		gameObject.SetActive (false);
	}

	
}
