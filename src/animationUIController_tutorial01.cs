/*
 * Runs the tutorial screen. Start picks a theme colour index and styles the message text and start
 * button. AnimateOutUI plays the button sound if sounds are on, triggers the fade, text and button
 * exit animations, and loads the stored scene after timeChangeLevel through Invoke.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class animationUIController_tutorial01 : MonoBehaviour {
		public Sprite[] sprites_button_primary;

		public GameObject startBT;

		public GameObject messageTXT;

		public GameObject levelManager;

		public GameObject fadePanel;

		private string sceneToLoad;

		public float timeChangeLevel;

		public AudioClip buttonSound;

		/// <summary>
		/// 0 with the night theme and 1 otherwise.
		/// </summary>
		private int indexColor;

		private void Start() {
				if (PreferencesGetter.isNightThemeOn) {
						this.indexColor = 0;
				} else {
						this.indexColor = 1;
				}
				this.messageTXT.GetComponent<Text> ().color = GameStatus.defaultColor [this.indexColor];
				this.SetButtonUI (this.startBT.GetComponent<Button> ());
		}

		public void SetSceneToLoad(string scene) {
				this.sceneToLoad = scene;
		}

		public String GetSceneToLoad() {
				return this.sceneToLoad;
		}

		public void AnimateOutUI(string sceneToCall) {
				if (PreferencesGetter.isSoundsOn) {
						PlayAudioClip.PlayClipAt(this.buttonSound, this.startBT.transform.position);
				}
				this.SetSceneToLoad (sceneToCall);
				this.fadePanel.GetComponent<Animator> ().SetTrigger ("fade_out");
				this.messageTXT.GetComponent<Animator> ().SetTrigger ("text_out");
				this.startBT.GetComponent<Animator> ().SetTrigger ("play_out");
				base.Invoke ("LoadScene", this.timeChangeLevel);
		}

		public void SetButtonUI(Button bt) {
				SpriteState st = new SpriteState();
				// The sprites come in normal and pressed pairs per theme: night uses entries 0 and
				// 1, day maps 1 to 2 and uses entries 2 and 3. The array therefore needs four
				// entries.
				int indexSprite = this.indexColor;
				if (indexSprite == 1) {
						indexSprite = 2;
				}
				st.disabledSprite = this.sprites_button_primary [indexSprite];
				st.highlightedSprite = this.sprites_button_primary [indexSprite];
				st.pressedSprite = this.sprites_button_primary [indexSprite + 1];

				bt.image.sprite = this.sprites_button_primary [indexSprite];
				bt.spriteState = st;

				// The label colour uses the unmapped indexColor, since the colour arrays have one
				// entry per theme.
				bt.GetComponentInChildren<Text>().color = GameStatus.labelOnPrimaryButtonColor[this.indexColor];
		}

		public void LoadScene() {
				this.levelManager.GetComponent<LevelManager> ().LoadLevel (this.GetSceneToLoad ());
		}
}
