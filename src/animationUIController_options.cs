/*
 * Handles the options and credits screens. AnimateOutUI fades out, plays one of two container exit
 * animations, and loads the given scene after timeChangeLevel. Escape goes back once: to options
 * from credits, and to the main menu from anywhere else.
 */
using System;
using UnityEngine;

public class animationUIController_options : MonoBehaviour {
		public GameObject conteiner;

		public GameObject fadePanel;

		public GameObject levelManager;

		private string sceneToLoad;

		public float timeChangeLevel;

		public bool backPressed;

		public void SetSceneToLoad(string scene) {
				this.sceneToLoad = scene;
		}

		public String GetSceneToLoad() {
				return this.sceneToLoad;
		}

		public void AnimateOutUI(string sceneToCall) {
				this.SetSceneToLoad (sceneToCall);
				this.fadePanel.GetComponent<Animator> ().SetTrigger ("fade_out");
				// Going to credits or options uses conteiner_out2; any other destination uses
				// conteiner_out.
				if (sceneToCall.Equals ("01d_Credits") || sceneToCall.Equals ("01b_Options")) {
						this.conteiner.GetComponent<Animator> ().SetTrigger ("conteiner_out2");
				} else {
						this.conteiner.GetComponent<Animator> ().SetTrigger ("conteiner_out");
				}
				base.Invoke ("LoadScene", this.timeChangeLevel);
		}

		public void LoadScene() {
				this.levelManager.GetComponent<LevelManager> ().LoadLevel (this.GetSceneToLoad ());
		}

		public void OnRatePressed() {
				SocialLinks.OpenRateLink ();
		}

		public void OnNoAdsPressed() {
				SocialLinks.OpenAppPurchase ();
		}

		private void Start() {
				this.backPressed = false;
		}
	
		private void Update() {
				// backPressed keeps repeated Escape presses from starting a second transition.
				if (!this.backPressed && Input.GetKeyDown (KeyCode.Escape)) {
						string sceneToCall = "00_Main";
						if (Application.loadedLevelName.Equals ("01d_Credits")) {
								sceneToCall = "01b_Options";
						}
						this.backPressed = true;
						this.AnimateOutUI (sceneToCall);
				}
		}
}
