/*
 * Prepares the game-over screen. Start first calls ConsecutiveGamesCounter.UpGrade and the
 * SocialManager singleton's UnlockGamesPlayed, then fixes the theme index at 0, applies sprites
 * through SetUITheme and finally hides the share-replay button found by name. SetUITheme uses
 * three indexes: the theme index for single-sprite arrays, a button index for arrays holding a
 * normal and pressed sprite per theme, and the theme index plus one for the leaderboard and
 * achievement icons.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoseThemeSetter: MonoBehaviour {

	private int indexColor;

	public Sprite[] sprites_playBT;
	public Sprite[] sprites_roundBT;
	public Sprite[] sprites_secondaryBT;
	public Sprite[] sprites_achievementIcon;
	public Sprite[] sprites_leaderBoardIcon;

	public Sprite[] sprites_iconLike;
	public Sprite[] sprites_iconShare;
	public Sprite[] sprites_iconReplay;

	public Sprite[] sprites_back;
	public Sprite[] sprites_logo;

	public Button newGameButton;
	public Button shareReplayButton;
	public Button shareScreenshotButton;
	public Button shareLikeButton;
	

	public Button achievementButton;
	public Button leaderboardButton;
	public Button backButton;

	public Image icon_achievement;
	public Image icon_leaderboard;

	public Image icon_like;
	public Image icon_replay;
	public Image icon_share;

	public Image logo;



	// Use this for initialization
	void Start () {
		ConsecutiveGamesCounter.UpGrade ();
		Singleton<SocialManager>.Instance.UnlockGamesPlayed();

		indexColor = 0;

		SetUITheme ();

		if (Singleton<SocialManager>.Instance.isSigned() == false){
			GameObject bt_achievement = GameObject.Find("ButtonAchievements");
			GameObject bt_leaderboard = GameObject.Find("ButtonLeaderboard");
		}

		// disable share replay for now!
		GameObject bt_shareReplay = GameObject.Find ("ShareReplayButton");
		// GameObject.Find returns null when no active object has that name, and SetActive then
		// throws; the button is styled above before being hidden.
		bt_shareReplay.SetActive (false);
	}

	public void SetUITheme(){
		
		// Theme 0 stays 0 and theme 1 becomes 2, skipping the pressed sprite stored at 1; other
		// values pass through unchanged.
		int indexSecondary = indexColor;
		if(indexSecondary == 1) {
			indexSecondary = 2;} 
		
		// back button sprites
		backButton.image.sprite = sprites_back[indexColor];
		
		// play button sprites
		SpriteState playButtonSprite = new SpriteState ();
		playButtonSprite.disabledSprite = sprites_playBT [indexSecondary];
		playButtonSprite.highlightedSprite = sprites_playBT [indexSecondary];
		// The pressed sprite sits one past the normal one, so each button array needs at least
		// indexSecondary + 2 entries.
		playButtonSprite.pressedSprite = sprites_playBT [indexSecondary + 1];
		newGameButton.image.sprite = sprites_playBT[indexSecondary];
		newGameButton.spriteState = playButtonSprite;


		
		// leaderboard button sprites
		SpriteState leaderboardButtonSprite = new SpriteState ();
		leaderboardButtonSprite.disabledSprite = sprites_roundBT [indexSecondary];
		leaderboardButtonSprite.highlightedSprite = sprites_roundBT [indexSecondary];
		leaderboardButtonSprite.pressedSprite = sprites_roundBT [indexSecondary + 1];
		leaderboardButton.image.sprite = sprites_roundBT[indexSecondary];
		leaderboardButton.spriteState = leaderboardButtonSprite;
		
		// Icons are offset by one: theme 0 reads entry 1, so these icon arrays need at least two
		// entries.
		int iconIndex = indexColor + 1;
		icon_leaderboard.sprite = sprites_leaderBoardIcon [iconIndex];
		
		// achievement button sprites
		achievementButton.image.sprite = sprites_roundBT[indexSecondary];
		// Reuses the leaderboard's SpriteState; it is a struct, so each button gets its own copy.
		achievementButton.spriteState = leaderboardButtonSprite;
		
		icon_achievement.sprite = sprites_achievementIcon [iconIndex];
		
		// share button sprites
		SpriteState shareButtonSprite = new SpriteState ();
		shareButtonSprite.disabledSprite = sprites_secondaryBT [indexSecondary];
		shareButtonSprite.highlightedSprite = sprites_secondaryBT [indexSecondary];
		shareButtonSprite.pressedSprite = sprites_secondaryBT [indexSecondary + 1];
		// These icons read the plain theme index, not the icon offset or the button index.
		icon_like.sprite = sprites_iconLike [indexColor];
		icon_share.sprite = sprites_iconShare [indexColor];
		icon_replay.sprite = sprites_iconReplay [indexColor];
		shareLikeButton.image.sprite = sprites_secondaryBT [indexSecondary];
		shareLikeButton.spriteState = shareButtonSprite;
			
		shareReplayButton.image.sprite = sprites_secondaryBT [indexSecondary];
		shareReplayButton.spriteState = shareButtonSprite;
			
		shareScreenshotButton.image.sprite = sprites_secondaryBT [indexSecondary];
		shareScreenshotButton.spriteState = shareButtonSprite;
		
		
			
		logo.sprite = sprites_logo [indexColor];
		
		
		
	}
}
