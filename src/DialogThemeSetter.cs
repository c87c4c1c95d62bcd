/*
 * Themes a yes/no dialog from the night-theme preference: Start maps night to color index 0 and
 * day to 1, then SetUITheme applies backgrounds, button sprite states and text colors.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogThemeSetter: MonoBehaviour {
	public Sprite[] backGround_sprites;
	public Sprite[] button_primary; // play, retry
	public Sprite[] button_secondary; // home, continue

	public Button yesBT;
	public Button noBT;
	public Text title;
	public Text message;
	public Text yes_label;
	public Text no_lobel;

	public GameObject background;
	public GameObject dialogButtons;


	private int indexColor;
	// Use this for initialization
	void Start () {
		
		if (PreferencesGetter.isNightThemeOn) {indexColor = 0;} else {indexColor = 1;}
		SetUITheme ();
	}

	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Called before Start, this uses indexColor's default of 0, the night look.
	/// </summary>
	public void SetUITheme(){


		int indexPrimary;
		// Button arrays store a normal and a pressed sprite per theme, so day's index 1 becomes 2,
		// reading entries 2 and 3.
		if (indexColor == 0){indexPrimary = 0;} else { indexPrimary = 2;}

		// modal background
		background.GetComponent<Image> ().sprite = backGround_sprites [indexColor];
		// modal buttons background
		dialogButtons.GetComponent<Image> ().sprite = backGround_sprites [indexColor];
		
		// Yes button sprites
		SpriteState yesButtonSprite = new SpriteState ();
			yesButtonSprite.disabledSprite = button_secondary [indexPrimary];
			yesButtonSprite.highlightedSprite = button_secondary [indexPrimary];
			// Disabled and highlighted reuse the normal sprite; only the pressed state takes the
			// next entry. Yes draws from the secondary set, no from the primary.
			yesButtonSprite.pressedSprite = button_secondary [indexPrimary + 1];
			yesBT.image.sprite = button_secondary [indexPrimary];
			yesBT.spriteState = yesButtonSprite;
			yes_label.color = GameStatus.labelOnSecondaryButtonColor [indexColor];
		
		// no button sprites
		SpriteState noButtonSprite = new SpriteState ();
			noButtonSprite.disabledSprite = button_primary [indexPrimary];
			noButtonSprite.highlightedSprite = button_primary [indexPrimary];
			noButtonSprite.pressedSprite = button_primary [indexPrimary + 1];
			noBT.image.sprite = button_primary [indexPrimary];
			noBT.spriteState = noButtonSprite;
			no_lobel.color = GameStatus.labelOnPrimaryButtonColor [indexColor];
		
		// modal text
		title.color = GameStatus.defaultColor [indexColor];
		message.color = GameStatus.defaultColor [indexColor];


	}
}
