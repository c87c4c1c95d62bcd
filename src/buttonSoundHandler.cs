/*
 * Plays UI sounds and handles the options toggles. ReproduceSound plays the click unless sounds
 * are off or GameStatus.animationRunning is set. ToogleSound plays the toggle sound, then
 * identifies the pressed button by comparing it with scene objects found by name. It flips the
 * matching setting in both PlayerPrefsManager and PreferencesGetter, then updates the button text
 * or the music.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonSoundHandler : MonoBehaviour
{
	public AudioClip soundButton;
	public AudioClip soundToggle;

	public void ReproduceSound()
	{
		if (PreferencesGetter.isSoundsOn && !GameStatus.animationRunning) {
			PlayAudioClip.PlayClipAt (soundButton, Vector3.zero);
		}
	}

	public void ToogleSound(GameObject button)
	{
		// Checked before the flip, so switching sounds off still plays this toggle sound, and
		// switching them on plays none.
		if (PreferencesGetter.isSoundsOn) {
			PlayAudioClip.PlayClipAt (soundToggle, Vector3.zero);
		}

		int type = 0;

		if (button == GameObject.Find ("ButtonMusic")) {
			type = 1;
		} else if (button == GameObject.Find ("ButtonSounds")) {
			type = 2;
		} else if (button == GameObject.Find ("ButtonNight")) {
			type = 3;
		} else if (button == GameObject.Find ("ButtonGameServices")) {
			type = 4;
		} else {
			// Type 0 means no match, so nothing else happens beyond the sound.
			type = 0;
		}

		int indexColor;

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = 0;
		} else {
			indexColor = 1;
		}

		if (type != 0) {
			switch (type) {
			case 1:
				PlayerPrefsManager.SetMusicStatus ();
				// The saved and in-memory flags are flipped separately, so they stay equal only if
				// they started equal.
				PreferencesGetter.isMusicOn = !PreferencesGetter.isMusicOn;
				GameObject music = GameObject.Find ("Persistent Music");
				if (PreferencesGetter.isMusicOn) {
					button.GetComponentInChildren<Text> ().text = StringsHandler.bt_on_list [LanguagesDetector.languageToUse];
					button.GetComponentInChildren<Text> ().color = GameStatus.correctSequenceColor [indexColor];
					// Restarts the first clip of levelMusicCangeArray. This needs an object named
					// "Persistent Music" with a MusicManager.
					music.GetComponent<MusicManager> ().PlayLoadedClip (music.GetComponent<MusicManager> ().levelMusicCangeArray [0]);
				}
				else{
					button.GetComponentInChildren<Text> ().text = StringsHandler.bt_off_list [LanguagesDetector.languageToUse];
					button.GetComponentInChildren<Text> ().color = GameStatus.warningColor [indexColor];
					music.GetComponent<MusicManager> ().StopMusic ();
				}
				break;

			case 2:
				PlayerPrefsManager.SetSoundStatus ();
				PreferencesGetter.isSoundsOn = !PreferencesGetter.isSoundsOn;
				if (PreferencesGetter.isSoundsOn) {
					button.GetComponentInChildren<Text> ().text = StringsHandler.bt_on_list [LanguagesDetector.languageToUse];
					button.GetComponentInChildren<Text> ().color = GameStatus.correctSequenceColor [indexColor];
				} else {
					button.GetComponentInChildren<Text> ().text = StringsHandler.bt_off_list [LanguagesDetector.languageToUse];
					button.GetComponentInChildren<Text> ().color = GameStatus.warningColor [indexColor];
				}
				break;

			case 3:
				PlayerPrefsManager.SetNightThemeStatus ();
				PreferencesGetter.isNightThemeOn = !PreferencesGetter.isNightThemeOn;
				// reset all 
				FindObjectOfType<Options_UI_textSetter> ().setTextMusicStatus ();
				// Every options status is redrawn so its color uses the new theme slot.
				FindObjectOfType<Options_UI_textSetter> ().setTextNightThemeStatus ();
				FindObjectOfType<Options_UI_textSetter> ().setTextSoundsStatus ();
				FindObjectOfType<Options_UI_textSetter> ().setTextLoginStatus ();
				break;

			case 4:
				PlayerPrefsManager.SetWantLogin ();
				PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin ();
				// The stored wantLogin flips either way; sign-in is only attempted when not
				// already signed in.
				if (!SocialManager.Instance.isSigned()) {
					SocialManager.Instance.Authenticate ();
				}
				break;
			default:
				break;
			}
		}

	}
}
