/*
 * Fills the options screen's labels and toggle buttons with localized strings, taking each
 * StringsHandler list at index LanguagesDetector.languageToUse. Each status setter reads a
 * preference flag, writes the on/off or login/logout text, and colors it from a GameStatus color
 * array: slot 0 for the night theme, 1 for day. The setters are public so other code can redraw
 * one status after its preference changes. Each setter recomputes indexColor itself, so the result
 * is right even if the theme changed since the last call.
 */
using UnityEngine;
using UnityEngine.UI;

public class Options_UI_textSetter : MonoBehaviour
{
	public Text lb_music;
	public Text lb_sounds;
	public Text lb_gameCenter;
	public Text bt_credits;
	public Text bt_musicStatus;
	public Text bt_soundsStatus;
	public Text bt_nightThemeStatus;
	public Text bt_gameCenterStatus;
	public Text bt_howToPlay;
	public Text bt_feedBack;
	public Text bt_rateFiveStars;
	/// <summary>
	/// Theme slot shared by the setters: 0 when night theme is on, 1 otherwise. Every setter
	/// overwrites it before reading a color.
	/// </summary>
	public int indexColor;

	// Use this for initialization
	void Start ()
	{

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = 0;
		} else {
			indexColor = 1;
		}

		lb_music.text = StringsHandler.lb_music_list [LanguagesDetector.languageToUse];

		lb_sounds.text = StringsHandler.lb_sounds_list [LanguagesDetector.languageToUse];

		lb_gameCenter.text = StringsHandler.lb_gameCenter_list [LanguagesDetector.languageToUse];

		bt_credits.text = StringsHandler.bt_credits_list [LanguagesDetector.languageToUse];

		// The night-theme button is not filled here; only setTextNightThemeStatus writes it.
		setTextLoginStatus ();

		setTextMusicStatus ();

		setTextSoundsStatus ();

		bt_howToPlay.text = StringsHandler.bt_tutorial_list [LanguagesDetector.languageToUse];

		// When no-ads is already on, bt_feedBack keeps whatever text the scene gave it.
		if (!PreferencesGetter.isNoAds) {
			bt_feedBack.text = StringsHandler.bt_noads_list [LanguagesDetector.languageToUse];
		}
		bt_rateFiveStars.text = StringsHandler.bt_rate_list [LanguagesDetector.languageToUse];
	
	}

	public void setTextMusicStatus ()
	{

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = 0;
		} else {
			indexColor = 1;
		}

		// On is shown in the correct-sequence color and off in the warning color. The sounds,
		// theme and login setters use the same pairing.
		if (PreferencesGetter.isMusicOn) {
			bt_musicStatus.text = StringsHandler.bt_on_list [LanguagesDetector.languageToUse];
			bt_musicStatus.color = GameStatus.correctSequenceColor [indexColor];
		} else {
			bt_musicStatus.text = StringsHandler.bt_off_list [LanguagesDetector.languageToUse];
			bt_musicStatus.color = GameStatus.warningColor [indexColor];
		}
	}

	public void setTextSoundsStatus ()
	{

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = 0;
		} else {
			indexColor = 1;
		}

		if (PreferencesGetter.isSoundsOn) {
			bt_soundsStatus.text = StringsHandler.bt_on_list [LanguagesDetector.languageToUse];
			bt_soundsStatus.color = GameStatus.correctSequenceColor [indexColor];
		} else {
			bt_soundsStatus.text = StringsHandler.bt_off_list [LanguagesDetector.languageToUse];
			bt_soundsStatus.color = GameStatus.warningColor [indexColor];
		}
	}

	public void setTextNightThemeStatus ()
	{

		// When isThemeDayAvailable is false, the night-theme button's text and color are left
		// untouched.
		if (PreferencesGetter.isThemeDayAvailable) {

			if (PreferencesGetter.isNightThemeOn) {
				indexColor = 0;
			} else {
				indexColor = 1;
			}
		
			if (PreferencesGetter.isNightThemeOn) {
				bt_nightThemeStatus.text = StringsHandler.bt_on_list [LanguagesDetector.languageToUse];
				bt_nightThemeStatus.color = GameStatus.correctSequenceColor [indexColor];
			} else {
				bt_nightThemeStatus.text = StringsHandler.bt_off_list [LanguagesDetector.languageToUse];
				bt_nightThemeStatus.color = GameStatus.warningColor [indexColor];
			}
		}
	}

	public void setTextLoginStatus ()
	{

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = 0;
		} else {
			indexColor = 1;
		}

		// While logged in, the button shows the logout string, offering the opposite action.
		if (PreferencesGetter.isLoginOn) {
			bt_gameCenterStatus.text = StringsHandler.bt_logout_list [LanguagesDetector.languageToUse];
			bt_gameCenterStatus.color = GameStatus.correctSequenceColor [indexColor];
		} else {
			bt_gameCenterStatus.text = StringsHandler.bt_login_list [LanguagesDetector.languageToUse];
			bt_gameCenterStatus.color = GameStatus.warningColor [indexColor];
		}
	}

	// Update is called once per frame
	void Update ()
	{
	
	}
}
