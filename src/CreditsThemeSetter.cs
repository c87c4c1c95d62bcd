/*
 * Styles the credits screen: Start sets the title from a per-language string list, then SetUITheme
 * colors every label and button text from the shared GameStatus color tables. The theme index is
 * fixed at 0, so only the first entry of each table is read.
 */
using UnityEngine;
using UnityEngine.UI;

public class CreditsThemeSetter: MonoBehaviour {
	public Sprite[] sprites_back;
	public Text labelObtavo;
	public Text labelIxmelix;
	public Text labelJalvizo;
	public Text titleCredits;
	public Text copyright;
	public Text textButtonObtavo;
	public Text textButtonIxmelix;
	public Text textButtonJalvizo;
	public Text textButtonWeb;

	private int indexColor;

	public Button back;

	// Use this for initialization
	void Start () {
		// languageToUse must be a valid position in bt_credits_list or this throws.
		titleCredits.text = StringsHandler.bt_credits_list [LanguagesDetector.languageToUse];

		// Set theme
		SetUITheme();
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void SetUITheme(){

		indexColor = 0;
		
		// back button sprites
		back.image.sprite = sprites_back[indexColor];
		
		// label color
		titleCredits.color = GameStatus.cellLabelColor[indexColor];
		
		labelObtavo.color = GameStatus.cellLabelColor[indexColor];
		labelIxmelix.color = GameStatus.cellLabelColor[indexColor];
		labelJalvizo.color = GameStatus.cellLabelColor[indexColor];
		copyright.color = GameStatus.cellValueColor[indexColor];

		textButtonObtavo.color = GameStatus.buttonTextColor[indexColor];
		textButtonIxmelix.color = GameStatus.buttonTextColor[indexColor];
		textButtonJalvizo.color = GameStatus.buttonTextColor[indexColor];
		textButtonWeb.color = GameStatus.buttonTextColor[indexColor];
		


	}
}
