/*
 * Runs the game-over screen. Start picks a theme colour index, fills the points and target labels,
 * saves any new bests to PlayerPrefs, and enables the three buttons after activationButtonsTime
 * through Invoke. NewGame and MenuGame trigger the container and fade-out animations, then load
 * the play or main scene after timeToLoadNewScene. Escape triggers MenuGame once, guarded by
 * backPressed. fadePanel is static and is found by name in Start.
 */
using System;
using GameAnalyticsSDK;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class animationUIController_lose : MonoBehaviour {
		public AudioClip audioClip_bestScore;

		public UnityEngine.UI.Text pointsTXT;

		public UnityEngine.UI.Text targetTXT;

		public UnityEngine.UI.Text gameOverTXT;

		public UnityEngine.GameObject levelManager;

		public UnityEngine.GameObject container;

		public UnityEngine.GameObject cup;

		public UnityEngine.UI.Button buttonNewGame;

		public UnityEngine.UI.Button buttonShare;

		public UnityEngine.UI.Button buttonBackToMain;

		public float timeToLoadNewScene;

		/// <summary>
		/// 0 with the night theme and 1 otherwise; it indexes the GameStatus colour arrays.
		/// </summary>
		public int indexColor;

		public bool backPressed;

		public static GameObject fadePanel;

		private float activationButtonsTime = 1f;

		private void Start() {
				animationUIController_lose.fadePanel = GameObject.Find ("FadePanel");
				this.backPressed = false;
				if (PreferencesGetter.isNightThemeOn) {
						this.indexColor = 0;
				} else {
						this.indexColor = 1;
				}
				// The buttons ignore input for activationButtonsTime, which is 1 second.
				this.DisableButtons ();
				this.SetPointsText (this.pointsTXT, this.gameOverTXT);
				base.Invoke ("EnableButtons", this.activationButtonsTime);
		}

		private void Update()
		{
				if (!this.backPressed && Input.GetKeyDown(KeyCode.Escape))
				{
						this.backPressed = true;
						this.MenuGame();
				}
		}

		private void SetPointsText(UnityEngine.UI.Text textPoints, UnityEngine.UI.Text textGameOver) {
				string textToLabel = string.Empty;
				// A beaten best is always saved, but the label is set only when the stored best
				// was above 1. For example, a stored best of 40 and 55 points saves 55 and shows
				// the best-score label, while a stored best of 0 saves silently. If the target
				// best is also beaten, the top-level label overwrites the best-score label.
				if (PlayerPrefsManager.GetBestPoints () < Points.gamePoints) {
						if (PlayerPrefsManager.GetBestPoints () > 1) {
								textToLabel = StringsHandler.bestScore_list [LanguagesDetector.languageToUse];
						}
						PlayerPrefsManager.SetBestPoints (Points.gamePoints);
				}
				if (PlayerPrefsManager.GetBestTarget () < GameStatus.target) {
						if (PlayerPrefsManager.GetBestTarget () > 1) {
								textToLabel = StringsHandler.lb_topLevel_list [LanguagesDetector.languageToUse];
						}
						PlayerPrefsManager.SetBestTarget (GameStatus.target);
				}
				
				// An empty label means no labelled record, so the cup is hidden and the default
				// game-over text is shown.
				if (textToLabel.Equals (string.Empty)) {
						this.cup.SetActive (false);
						textGameOver.text = GameStatus.gameOverLabelDefault;
						textGameOver.color = GameStatus.defaultColor [this.indexColor];
						textPoints.color = GameStatus.defaultColor [this.indexColor];
				} else {
						// The cup shakes 0.5 s after a labelled record.
						this.Invoke ("ShakeCup", 0.5f);
						if (PreferencesGetter.isSoundsOn) {
								PlayAudioClip.PlayClipAt(audioClip_bestScore, Vector3.zero);
						}
						textGameOver.text = textToLabel;
						textGameOver.color = GameStatus.gameOverTopColor [this.indexColor];
						textPoints.color = GameStatus.defaultColor [this.indexColor];
				}
				textPoints.text = Points.gamePoints.ToString () + " " + StringsHandler.points_list [LanguagesDetector.languageToUse];
				this.targetTXT.color = GameStatus.pointsColor [this.indexColor];
				this.targetTXT.text = GameStatus.target.ToString ();
		}

		private void ShakeCup() {
				this.cup.GetComponent<Animator> ().SetTrigger ("shake");
		}

		private void DisableButtons() {
				this.buttonNewGame.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = false;
				this.buttonShare.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = false;
				this.buttonBackToMain.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		}

		private void EnableButtons() {
				this.buttonNewGame.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = true;
				this.buttonShare.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = true;
				this.buttonBackToMain.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = true;
		}

		public void NewGame() {
				GameAnalytics.NewDesignEvent ("GameOver:NewGame");
				this.container.GetComponent<Animator> ().SetTrigger ("conteiner_out");
				fadePanel.GetComponent<Animator> ().SetTrigger ("fade_out");
				Invoke ("LoadNewGame", this.timeToLoadNewScene);
		}

		public void MenuGame() {
				// Only the menu path resets ConsecutiveGamesCounter; NewGame does not.
				ConsecutiveGamesCounter.Reset ();
				fadePanel.GetComponent<Animator> ().SetTrigger ("fade_out");
				this.container.GetComponent<Animator> ().SetTrigger ("conteiner_out");
				Invoke ("LoadMenu", this.timeToLoadNewScene);
		}

		public void LoadNewGame() {
				this.levelManager.GetComponent<LevelManager> ().LoadLevel ("01a_Play");
		}

		public void LoadMenu() {
				this.levelManager.GetComponent<LevelManager> ().LoadLevel ("00_Main");
		}

		public void ShowReplay() {
				Everyplay.PlayLastRecording ();
		}

		public void ShareReplay() {
				GameAnalytics.NewDesignEvent ("GameOver:Share:Replay");
				Everyplay.ShowSharingModal ();
		}
}
