/*
 * Themes the statistics screen with the theme index fixed at 0 by Start: logo, back, settings and
 * caret sprites follow the theme index, leaderboard and achievement icons the index plus one, and
 * button texts, stat labels and values take GameStatus colors.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatsThemeSetter: MonoBehaviour {
	public Sprite[] image_leaderboard;
	public Sprite[] image_achievement;
	public Sprite[] image_settings;
	
	
	public Sprite[] image_back;
	public Sprite[] image_caret;
	public Sprite[] image_logo;

	public Button back;
	public Image icon_leaderboard;
	public Image icon_achievement;
	public Image icon_settings;

	public Image icon_caret1;
	public Image icon_caret2;
	public Image icon_logo;

	public Text leaderboardTextButton;
	public Text achievementTextButton;

	public Text topLevelTXT;
	public Text topScoreTXT;
	public Text longestGameTXT;
	
	public Text topLevel_value;
	public Text topScore_value;
	public Text longestGame_value;
	
	private int indexColor;
	// Use this for initialization
	void Start () {
		// Set before SetUITheme, which reads it; calling SetUITheme earlier still sees the default
		// 0.
		indexColor = 0;
		
		

		SetUITheme ();

		if (Singleton<SocialManager>.Instance.isSigned () == false) {
		}


	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SetUITheme(){
		
		// adjust stats
		icon_logo.sprite = image_logo [indexColor];
		
		// back button
		back.image.sprite = image_back[indexColor];
		
		icon_settings.sprite = image_settings [indexColor];

		// With index 0 entry 1 is read, so these icon arrays need at least two entries.
		int iconIndex = indexColor + 1;
		icon_leaderboard.sprite = image_leaderboard [iconIndex];
		icon_achievement.sprite = image_achievement [iconIndex];

		icon_caret1.sprite = image_caret [indexColor];
		icon_caret2.sprite = image_caret [indexColor];

		leaderboardTextButton.color = GameStatus.buttonTextColor [indexColor];
		achievementTextButton.color = GameStatus.buttonTextColor [indexColor];

		topLevelTXT.color = GameStatus.cellLabelColor [indexColor];
		topScoreTXT.color = GameStatus.cellLabelColor [indexColor];
		longestGameTXT.color = GameStatus.cellLabelColor [indexColor];
		
		// Values take cellValueColor while their labels take cellLabelColor, so each stat row has
		// two colors.
		topLevel_value.color = GameStatus.cellValueColor [indexColor];
		topScore_value.color = GameStatus.cellValueColor [indexColor];
		longestGame_value.color = GameStatus.cellValueColor [indexColor];
	}
}
