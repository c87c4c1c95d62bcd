/*
 * Styles the main menu. Start only sets the login image to the first login sprite; SetUITheme, not
 * called in this class, switches play, option and stats sprites, logo and login image between the
 * night branch and the day branch of the night-theme preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainThemeSetter: MonoBehaviour {

	public Sprite[] button_PLAY;
	public Sprite[] button_OPTION;
	public Sprite[] button_STATS;
	public Sprite[] image_LOGO;

	public Button playBT;
	public Button optionBT;
	public Button statsBT;

	public Image logo;
	public Image loginImage;
	

	public Sprite[] loginAndroidSprites;
	// Use this for initialization
	void Start () {
		SetGameServicesIcon ();
	}

	// Update is called once per frame
	void Update () {
	
	}



	public void SetGameServicesIcon(){
		loginImage.sprite = loginAndroidSprites [0];
	}

	public void SetUITheme(){
		
		if (PreferencesGetter.isNightThemeOn){
			// play button sprites
			SpriteState playButtonSprite = new SpriteState ();
			// The play array holds a normal and a pressed sprite per theme, night at 0 and 1, day
			// at 2 and 3; the other arrays hold one sprite per theme, index 0 night and 1 day.
			playButtonSprite.disabledSprite = button_PLAY[0];
			playButtonSprite.highlightedSprite = button_PLAY[0];
			playButtonSprite.pressedSprite = button_PLAY[1];
			playBT.image.sprite = button_PLAY[0];
			playBT.spriteState = playButtonSprite;

			optionBT.image.sprite = button_OPTION[0];
			statsBT.image.sprite = button_STATS[0];
			logo.sprite = image_LOGO[0];
			loginImage.sprite = loginAndroidSprites[0];
			
		} else {
			// play button sprites
			SpriteState playButtonSprite = new SpriteState ();
			playButtonSprite.disabledSprite = button_PLAY[2];
			playButtonSprite.highlightedSprite = button_PLAY[2];
			playButtonSprite.pressedSprite = button_PLAY[3];
			playBT.image.sprite = button_PLAY[2];
			playBT.spriteState = playButtonSprite;

			optionBT.image.sprite = button_OPTION[1];
			statsBT.image.sprite = button_STATS[1];
			logo.sprite = image_LOGO[1];
			loginImage.sprite = loginAndroidSprites[1];
		}
		
	}
}
