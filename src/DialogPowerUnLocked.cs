/*
 * Same pause-and-resume flow as the locked-power dialog, used for newly unlocked power-ups. The
 * title and description are one localized pair set in Start, and ShowDialog only swaps the icon by
 * power name before stopping Countdown and hiding the play controls. OnContinuePressed fades the
 * dialog out, and RemovePanelWithDelay restarts the countdown 0.35 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogPowerUnLocked : MonoBehaviour {

	private string string_title;
	private string string_description;

	public Text titleTXT;
	public Text descriptionTXT;
	public Image imageLocked;

	public Sprite[] imagesSprites;

	public GameObject panelDialog, toolFreez, toolSkip, toolMultiply;

	private bool clickable;

	void Start () {
		string_title = StringsHandler.powerup_title_unlocked_list[LanguagesDetector.languageToUse];

		string_description = StringsHandler.powerup_description_unlocked_list[LanguagesDetector.languageToUse];

		titleTXT.text = string_title;
		descriptionTXT.text = string_description;
		unlockAnimator = GetComponent<Animator>();
	}
    Animator unlockAnimator;
	public void ShowDialog(string powerClicked){
		// Returns while paused, so an AutoShow call during another dialog or after game over does
		// nothing.
		if (GameStatus.isPause == true) {
			return;
		}

		clickable = true;

		if (powerClicked.Equals ("freez")) {
			imageLocked.sprite = imagesSprites [0];
		} else if (powerClicked.Equals ("skip")) {
			imageLocked.sprite = imagesSprites [1];
		} else if (powerClicked.Equals ("multiply")) {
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
	public void AutoShow(string powerClicked){
		ShowDialog (powerClicked);
	}

	public void OnContinuePressed(){
		// One-shot guard: only the first press after ShowDialog schedules the removal and the
		// restart of the timer.
		if (clickable == true) {
			clickable = false;
			unlockAnimator.SetTrigger( "disappear");
			Invoke ("RemovePanelWithDelay", 0.35f);
		}

	}

	public void RemovePanelWithDelay(){
		GameObject.Find ("Timer").GetComponent<Countdown> ().StartCountDown ();
		panelDialog.SetActive (false);
		SetVisibleOrNotTexts (true);
	}
}
