/*
 * Runs the options screen. Start sets the Google Play label text, hides the restore button and
 * applies the theme; SetUITheme fixes the theme index at 0, sets icons, logo and text colors,
 * styles two buttons through SetButtonUI and hides the feedback button. Every frame, Update aligns
 * the stored login flag with the social manager's signed-in state and relabels the login text.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionsThemeSetter: MonoBehaviour {

	public Sprite[] sprites_button_secondary;
	
	public Sprite[] sprites_back;
	public Sprite[] sprites_logo;
	public Sprite[] sprites_iconOption;
	
	public Button back;
	public Button howToPlayBT;
	public Button feedbackBT;
	public Button rateBT;

	public Image logo;
	public Image icon_option;

	public Text label_music;
	public Text label_sounds;
	public Text label_gameCenter;
	public Text credits;
	public Text login;
	public Text restore_app_purchase;

	private int indexColor;

	// Use this for initialization
	void Start () {
		// Set proper texts
		label_gameCenter.text = StringsHandler.lb_googlePlay_list [LanguagesDetector.languageToUse];
		
		// Find only sees active objects; if ButtonRestore is missing or already inactive,
		// .gameObject on the null result throws.
		GameObject.Find ("ButtonRestore").gameObject.SetActive (false);
		
		// Set theme
		SetUITheme();
	}

	/// <summary>
	/// Reads indexColor, so it must run after SetUITheme sets it; theme 0 uses sprites 0 and 1,
	/// theme 1 uses 2 and 3.
	/// </summary>
	public void SetButtonUI(Button bt){


		SpriteState spriteState = new SpriteState ();
		int indexSecondary = indexColor;
		if(indexSecondary == 1) {
			indexSecondary = 2;} 
		
		spriteState.disabledSprite = sprites_button_secondary [indexSecondary];
		spriteState.highlightedSprite = sprites_button_secondary [indexSecondary];
		spriteState.pressedSprite = sprites_button_secondary [indexSecondary + 1];
		
		bt.image.sprite = sprites_button_secondary[indexSecondary];
		bt.spriteState = spriteState;

		// GetComponentInChildren checks the button itself first, then its children, and colors the
		// first Text it finds.
		bt.GetComponentInChildren<Text>().color = GameStatus.labelOnSecondaryButtonColor[indexColor];

	}

	public void SetUITheme(){

		indexColor = 0;

		icon_option.sprite = sprites_iconOption [indexColor];
		logo.sprite = sprites_logo [indexColor];
		
		
		// back button
		back.image.sprite = sprites_back[indexColor];
		
		// set text color
		label_music.color = GameStatus.cellLabelColor [indexColor];
		label_sounds.color = GameStatus.cellLabelColor [indexColor];
		label_gameCenter.color = GameStatus.cellLabelColor [indexColor];
		credits.color = GameStatus.buttonTextColor [indexColor];
		login.color = GameStatus.buttonTextColor [indexColor];

		// action button
		// how to play
		
		// yellow button
		SetButtonUI (howToPlayBT);
		feedbackBT.gameObject.SetActive (false);
		
		//blue button
		SetButtonUI (rateBT);
	}

	// Update is called once per frame
	void Update () {
		// if you are logged in Android!
		if (Singleton<SocialManager>.Instance.isSigned () == true && PlayerPrefsManager.GetIsLoginOn() == false) {
			PlayerPrefsManager.SetLoginStatus(true);
			PreferencesGetter.isLoginOn = true;
		}else if (Singleton<SocialManager>.Instance.isSigned () == false && PlayerPrefsManager.GetIsLoginOn() == true) {
			PlayerPrefsManager.SetLoginStatus(false);
			PreferencesGetter.isLoginOn = false;
		}
		
		// login is itself a Text, so this lookup returns login's own component.
		if (PreferencesGetter.isLoginOn) {login.GetComponentInChildren<Text>().text = StringsHandler.bt_logout_list[LanguagesDetector.languageToUse];} else {login.GetComponentInChildren<Text>().text = StringsHandler.bt_login_list[LanguagesDetector.languageToUse];}
	}
}
