/*
 * Leaves the stats screen. AnimateOutUI stores the target scene and triggers the fade and
 * container exit animations. LoadScene, run by Invoke after timeChangeLevel, passes the stored
 * scene name to the LevelManager.
 */
using System;
using UnityEngine;

public class animationUIController_stats : MonoBehaviour {
		public GameObject conteiner;

		public GameObject fadePanel;

		public GameObject levelManager;

		private string sceneToLoad;

		public float timeChangeLevel;

		public void SetSceneToLoad(string scene) {
				this.sceneToLoad = scene;
		}

		public String GetSceneToLoad() {
				return this.sceneToLoad;
		}

		public void AnimateOutUI(string sceneToCall) {
				this.SetSceneToLoad (sceneToCall);
				this.fadePanel.GetComponent<Animator> ().SetTrigger ("fade_out");
				this.conteiner.GetComponent<Animator> ().SetTrigger ("conteiner_out");
				base.Invoke ("LoadScene", this.timeChangeLevel);
		}

		public void LoadScene() {
				this.levelManager.GetComponent<LevelManager> ().LoadLevel (this.GetSceneToLoad ());
		}
}
