/*
 * Modal shown when a locked power-up is tapped. ShowDialog fills in the title, description and
 * icon for "freez", "skip" or "multiply" and stops the main Countdown. It then opens the panel and
 * hides the button, the counter text and the tool objects. OnContinuePressed plays the disappear
 * animation, and 0.35 seconds later RemovePanelWithDelay restarts the countdown and shows those
 * elements again. The localized strings are read once in Start, so ShowDialog relies on Start
 * having run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogPowerLocked : MonoBehaviour {

	private string string_title_freez;
	private string string_title_skip;
	private string string_title_multiply;
	private string string_description_freez;
	private string string_description_skip;
	private string string_description_multiply;

	public Text titleTXT;
	public Text descriptionTXT;
	public Image imageLocked;

	/// <summary>
	/// Icons are indexed 0 for freeze, 1 for skip and 2 for multiply, so at least three entries are
	/// needed.
	/// </summary>
	public Sprite[] imagesSprites;

	public GameObject panelDialog, toolFreez, toolSkip, toolMultiply;
	private bool clickable;
	// Use this for initialization
	void Start () {
		
		string_title_freez = StringsHandler.powerup_title_freeze_list[LanguagesDetector.languageToUse];
		string_description_freez = StringsHandler.powerup_description_freeze_list[LanguagesDetector.languageToUse];
		string_title_skip = StringsHandler.powerup_title_skip_list[LanguagesDetector.languageToUse];
		string_description_skip = StringsHandler.powerup_description_skip_list[LanguagesDetector.languageToUse];
		string_title_multiply = StringsHandler.powerup_title_multiply_list[LanguagesDetector.languageToUse];
		string_description_multiply = StringsHandler.powerup_description_multiply_list[LanguagesDetector.languageToUse];

		dialogAnimator = GetComponent<Animator>();
	}
    Animator dialogAnimator;

	public void ShowDialog(string powerClicked){
		// Ignored while paused. This also blocks a second opening, because StopCountDown below
		// sets isPause.
		if (GameStatus.isPause == true) {
			return;
		}

		// Lets OnContinuePressed act once per opening, so a double tap during the 0.35 s fade
		// cannot restart the countdown twice.
		clickable = true;

		// Any other string keeps the previous texts and icon but still opens the dialog.
		if (powerClicked.Equals ("freez")) {
			titleTXT.text = string_title_freez;
			descriptionTXT.text = string_description_freez;
			imageLocked.sprite = imagesSprites [0];
		} else if (powerClicked.Equals ("skip")) {
			titleTXT.text = string_title_skip;
			descriptionTXT.text = string_description_skip;
			imageLocked.sprite = imagesSprites [1];
		} else if (powerClicked.Equals ("multiply")) {
			titleTXT.text = string_title_multiply;
			descriptionTXT.text = string_description_multiply;
			imageLocked.sprite = imagesSprites [2];
		}

		GameObject.Find ("Timer").GetComponent<Countdown> ().StopCountDown ();
		panelDialog.SetActive (true);

		GetComponent<Animator> ().SetTrigger ("appear");
		SetVisibleOrNotTexts (false);
	}

	public void SetVisibleOrNotTexts(bool isVisible){
		GameObject.Find ("Button").GetComponent<Image> ().enabled = isVisible;
		GameObject.Find ("CurrentCounterText").GetComponent<Text> ().enabled = isVisible;

		toolFreez.SetActive (isVisible);
		toolSkip.SetActive (isVisible);
		toolMultiply.SetActive (isVisible);
	}


	public void OnContinuePressed(){
		if (clickable == true) {
			clickable = false;
			dialogAnimator.SetTrigger( "disappear");
			Invoke ("RemovePanelWithDelay", 0.35f);
		}

	}

	public void RemovePanelWithDelay(){
		GameObject.Find ("Timer").GetComponent<Countdown> ().StartCountDown ();
		panelDialog.SetActive (false);
		SetVisibleOrNotTexts (true);
	}

}
