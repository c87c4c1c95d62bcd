/*
 * Drives the in-game pause dialog. The pause button opens it: it stops the timer, hides the pause
 * button, message text and three tool objects, and makes the dialog buttons clickable. Continue,
 * new game and quit act only while clickable is true, and each clears it at once, so a second tap
 * does nothing. Continue and new game trigger the dialog's disappear animation and finish 0.35
 * seconds later through Invoke. Quit closes the panel at once and asks the LevelManager to load
 * the main screen. Start must run before any handler, because it caches the timer, LevelManager
 * and animator.
 */
using System;
using GameAnalyticsSDK;
using UnityEngine;
using UnityEngine.UI;

public class PauseMenuHandler : MonoBehaviour {

		public Sprite[] sprites_pauseBT;

		public Sprite[] sprites_buttonPrimary;

		public Sprite[] sprites_buttonSecondary;

		public Sprite[] sprites_backGround;

		public Button dialog_newBT;

		public Button dialog_continueBT;

		public Button dialog_quit;

		public GameObject dialog_dialogMenu;

		public GameObject panelDialog;

		public GameObject toolFreez;

		public GameObject toolSkip;

		public GameObject toolMultiply;

		public Text dialog_Text;

		public Text newGame_Text;

		public Text continue_Text;

		public Text quit_Text;

		public Text targetText;

		public Text pointsText;

		public Text timerText;

		public Text messageText;

		public Button pauseBT;

		/// <summary>
		/// Always 0 in this class, so it selects entry 0 of each sprite and colour array; each
		/// array needs at least one element.
		/// </summary>
		private int indexColor;

		private Countdown timer;

		private LevelManager levelManager;

		private Animator pauseMenu_Animator;

		/// <summary>
		/// Set true only by OnPauseBTPressed, so the dialog buttons do nothing until the dialog has
		/// been opened.
		/// </summary>
		private bool clickable;

		/// <summary>
		/// Becomes 1 when the dialog opens; any dialog button, or a pause press while
		/// GameStatus.isPause is set, puts it back to 0.
		/// </summary>
		public int pressStatus;

		private void Start() {
				this.pressStatus = 0;
				this.indexColor = 0;
				this.pauseBT.image.sprite = this.sprites_pauseBT [this.indexColor];
				// Lookups go by object name, so the scene needs objects named Timer and
				// LevelManager that carry these components.
				this.timer = GameObject.Find ("Timer").GetComponent<Countdown> ();
				this.levelManager = GameObject.Find ("LevelManager").GetComponent<LevelManager> ();
				this.dialog_dialogMenu.GetComponent<Image> ().sprite = this.sprites_backGround [this.indexColor];
				this.pauseMenu_Animator = this.dialog_dialogMenu.GetComponent<Animator> ();
				this.SetTextsLanguange ();
		}

		public void SetTextsLanguange() {
				// Each string list is indexed by LanguagesDetector.languageToUse, and each colour
				// array by indexColor.
				this.dialog_Text.text = StringsHandler.makeAPause_list [LanguagesDetector.languageToUse];
				this.dialog_Text.color = GameStatus.defaultColor [this.indexColor];
				this.continue_Text.text = StringsHandler.bt_continue_list [LanguagesDetector.languageToUse];
				this.continue_Text.color = GameStatus.labelOnPrimaryButtonColor [this.indexColor];
				this.newGame_Text.text = StringsHandler.bt_newGame_list [LanguagesDetector.languageToUse];
				this.newGame_Text.color = GameStatus.labelOnSecondaryButtonColor [this.indexColor];
				this.quit_Text.text = StringsHandler.bt_quit_list [LanguagesDetector.languageToUse];
				this.quit_Text.color = GameStatus.labelOnSecondaryButtonColor [this.indexColor];
		}

		public void OnPauseBTPressed() {
				// While GameStatus.isPause is set, a press only resets pressStatus and the dialog
				// stays closed.
				if (GameStatus.isPause) {
						this.pressStatus = 0;
						return;
				}
				this.pressStatus = 1;
				this.timer.StopCountDown ();
				this.panelDialog.SetActive (true);
				this.pauseMenu_Animator.SetTrigger ("appear");
				this.SetVisibleOrNotTexts (false);
				this.clickable = true;
		}

		public void SetVisibleOrNotTexts(bool isVisible) {
				// Only the Image is disabled here, so the pause button's GameObject itself stays
				// active.
				this.pauseBT.GetComponent<Image> ().enabled = isVisible;
				this.messageText.enabled = isVisible;
				this.toolFreez.SetActive (isVisible);
				this.toolSkip.SetActive (isVisible);
				this.toolMultiply.SetActive (isVisible);
		}

		public void OnContinuePressed() {
				if (this.clickable) {
						this.pressStatus = 0;
						this.clickable = false;
						// The grid is regenerated right away, but the timer restarts only in
						// RemovePanelWithDelay after the delay.
						GameObject.FindObjectOfType<Grid> ().RegenerateGridAfterPause ();
						this.pauseMenu_Animator.SetTrigger ("disappear");
						// Invoke finds the method by its string name, so renaming
						// RemovePanelWithDelay stops this call from working; it runs 0.35 s after
						// the disappear trigger.
						base.Invoke ("RemovePanelWithDelay", 0.35f);
				}
		}

		public void RemovePanelWithDelay() {
				this.timer.StartCountDown ();
				this.panelDialog.SetActive (false);
				this.SetVisibleOrNotTexts (true);
		}

		public void RemovePanelWithDelayNewGame() {
				// Resets the screen tint, grid, bonus unlocks and number indicator; unlike
				// RemovePanelWithDelay, this path does not call StartCountDown.
				GameObject.Find ("Main Camera").GetComponent<ScreensColorization> ().ResetEverithing ();
				GameObject.FindObjectOfType<Grid> ().ResumeEveryThing ();
				GameObject.FindObjectOfType<UnlockSpecialBonusHandler> ().ResetAll ();
				this.panelDialog.SetActive (false);
				this.SetVisibleOrNotTexts (true);
				GameObject.FindObjectOfType<NumberIndicator>().SetIsFirstTime();
				GameObject.Find ("NumberIndicator").GetComponent<NumberIndicator> ().StartToAnimate ();
		}

		public void OnNewGamePressed() {
				if (this.clickable) {
						this.pressStatus = 0;
						this.clickable = false;
						GameStatus.isBonusSoundRunning = false;
						ConsecutiveGamesCounter.Reset ();
						// The current target is reported as a failed progression first and then as
						// a started one.
						GameAnalytics.NewProgressionEvent (GA_Progression.GAProgressionStatus.GAProgressionStatusFail, Convert.ToString (GameStatus.target));
						GameAnalytics.NewProgressionEvent (GA_Progression.GAProgressionStatus.GAProgressionStatusStart, Convert.ToString (GameStatus.target));
						print ("Restarted on level " + GameStatus.target);
						this.pauseMenu_Animator.SetTrigger ("disappear");
						base.Invoke ("RemovePanelWithDelayNewGame", 0.35f);
				}
		}

		public void OnQuitPressed() {
				if (this.clickable) {
						// With boost power-ups on, the three unlock flags are reloaded from
						// PlayerPrefs before resetBoots runs.
						if (PreferencesGetter.is_boost_powerups) {
								PreferencesGetter.isFreezUnlocked = PlayerPrefsManager.GetFreez ();
								PreferencesGetter.isSkipUnloked = PlayerPrefsManager.GetSkip ();
								PreferencesGetter.isMultiplyUnlocked = PlayerPrefsManager.GetMultiply ();
						}
						PreferencesGetter.resetBoots ();
						this.pressStatus = 0;
						this.clickable = false;
						ConsecutiveGamesCounter.Reset ();
						this.panelDialog.SetActive (false);
						// Both the panel and the dialog are hidden before the main screen loads,
						// with no closing animation.
						this.dialog_dialogMenu.SetActive (false);
						this.levelManager.LoadMainFromPopUp ();
				}
		}

		private void Update() {
		}
}
