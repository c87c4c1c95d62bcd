/*
 * Controls the main menu. AnimateOutUI plays the exit animations, stores the chosen scene and
 * loads it after timeChangeLevel; it ignores calls while GameStatus.animationRunning is set. Start
 * shows the login button when the player is not signed in through SocialManager. Login starts
 * authentication and sets isControl, and Update then waits for sign-in to save the login
 * preferences and hide the button.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class animationUIController_menu : MonoBehaviour {
		public GameObject optionsBT;

		public GameObject statsBT;

		public GameObject playBT;

		public GameObject logo;

		public GameObject levelManager;

		public GameObject fadePanel;

		private string sceneToLoad;

		public float timeChangeLevel;

		public bool isControl;

		/// <summary>
		/// Lets Update hide the login button once when the player becomes signed in without going
		/// through Login.
		/// </summary>
		public bool isToCheckIfIsLogginAtStart = true;

		public void SetSceneToLoad(string scene) {
				this.sceneToLoad = scene;
		}

		public String GetSceneToLoad() {
				return this.sceneToLoad;
		}

		public void AnimateOutUI(string sceneToCall) {
				if (GameStatus.animationRunning) {
						return;
				}
				// Runs before the scene changes, so the login preferences are updated when leaving
				// the menu.
				this.CheckIfConnected ();
				// Find gives null once a first call has hidden the button.
				if (GameObject.Find ("ButtonLogin") && GameObject.Find ("ButtonLogin").activeSelf) {
						GameObject.Find ("ButtonLogin").SetActive (false);
				}
				this.SetSceneToLoad (sceneToCall);
				this.fadePanel.GetComponent<Animator> ().SetTrigger ("fade_out");
				this.optionsBT.GetComponent<Animator> ().SetTrigger ("options_out");
				this.statsBT.GetComponent<Animator> ().SetTrigger ("stats_out");
				this.logo.GetComponent<Animator> ().SetTrigger ("logo_out");
				this.playBT.GetComponent<Animator> ().SetTrigger ("play_out");
				// The watch-ads button is animated only if it exists and is active.
				if (GameObject.Find ("ButtonWatchAdsForBoost") && GameObject.Find ("ButtonWatchAdsForBoost").activeSelf) {
						GameObject.Find ("ButtonWatchAdsForBoost").GetComponent<Animator> ().SetTrigger ("play_out");
				}
				// Invoke calls LoadScene by its string name after timeChangeLevel.
				base.Invoke ("LoadScene", this.timeChangeLevel);
		}

		private void Start() {
				if (!Singleton<SocialManager>.Instance.isSigned ()) {
						GameObject.Find ("ButtonLogin").GetComponent<Animator> ().SetTrigger ("login_appear");
				}
		}

		private void Update() {
				if (!this.isControl) {
						// When no Login is pending, Update only checks once for a sign-in and
						// hides the button; nothing is saved.
						if (this.isToCheckIfIsLogginAtStart && Singleton<SocialManager>.Instance.isSigned ()) {
								this.isToCheckIfIsLogginAtStart = false;
								animationUIController_menu.RemoveButtonLogin ();
						}
						return;
				}
				if (Singleton<SocialManager>.Instance.isSigned ()) {
						// After a sign-in started by Login, the preferences are saved and copied
						// into PreferencesGetter; clearing isControl makes this run once.
						if (!PlayerPrefsManager.GetWantLogin ()) {
								PlayerPrefsManager.SetWantLogin ();
								PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin ();
						}
						PlayerPrefsManager.SetLoginStatus (true);
						PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn ();
						this.isControl = false;
						animationUIController_menu.RemoveButtonLogin ();
				}
		}

		public void CheckIfConnected() {
				// Acts only when a login was wanted but the player is not signed in; the saved
				// login status becomes false.
				if (PlayerPrefsManager.GetWantLogin () && !Singleton<SocialManager>.Instance.isSigned ()) {
						PlayerPrefsManager.SetWantLogin ();
						PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin ();
						PlayerPrefsManager.SetLoginStatus (false);
						PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn ();
				}
		}

		public static void RemoveButtonLogin() {
				if (GameObject.Find ("ButtonLogin")) {
						GameObject.Find ("ButtonLogin").GetComponent<Animator> ().SetTrigger ("login_disappear");
				}
		}

		public static void AppearButtonLogin() {
				// Unlike RemoveButtonLogin, this does not check that ButtonLogin exists.
				GameObject.Find ("ButtonLogin").GetComponent<Animator> ().SetTrigger ("login_appear");
		}

		public void Login() {
				if (!Singleton<SocialManager>.Instance.isSigned () && !GameStatus.animationRunning) {
						Singleton<SocialManager>.Instance.Authenticate ();
						this.isControl = true;
				}
		}

		public void LoadScene() {
				this.levelManager.GetComponent<LevelManager> ().LoadLevel (this.GetSceneToLoad ());
		}
}
