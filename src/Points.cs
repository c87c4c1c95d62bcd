/*
 * Tracks the score and the running sum of the selected tiles in the main game, and paints the
 * score, target and running-sum labels. The score, sum, selected-tile count and multiply flag are
 * static. Other scripts change them through the static Grow, Downgrade and Reset methods, then
 * call SetCurrentCounterText or GrowGamePoints on the scene instance to refresh the labels. The
 * multiply bonus arms a flag that doubles the next scoring call, and scoring can unlock the
 * multiply bonus and report points achievements.
 */
using UnityEngine;
using UnityEngine.UI;

public class Points : MonoBehaviour
{
    public static int gamePoints = 0;
    public static int currentCalculator;
    public static int currentCounterSelectedTile;
    public Text targetText;
    public Text pointsText;
    public Text currentCounterText;
    public int indexColor;
    public static bool isToMultiply;
    public static Animator pointsTextAnimator;
    private void Awake()
    {
        // Asks the ads object to load videos and show the banner; this throws if no object named
        // AdsGameObject with an Ads component is in the scene.
        GameObject.Find("AdsGameObject").GetComponent<Ads>().RequestVideos();
        GameObject.Find("AdsGameObject").GetComponent<Ads>().ShowTheBanner();
    }

    // Use this for initialization
    void Start()
    {
                // This must run before ResetAll, which uses the static animator whenever a
                // multiply is still armed.
                pointsTextAnimator = GameObject.Find("PointsText").GetComponent<Animator>();

		// indexColor picks the palette entry: 0 for the night theme, 1 for day.
		if (PreferencesGetter.isNightThemeOn) {indexColor = 0;} 
		else {indexColor = 1;}

        ResetAll();
        ResetPointsAndCounterText();
        pointsText.color = GameStatus.pointsColor[indexColor];

    }

    /// <summary>
    /// After ResetAll the score is 0, so the points label shows 0.
    /// </summary>
    public void ResumeEveryThing()
    {
        ResetAll();
        ResetPointsAndCounterText();
        pointsText.color = GameStatus.pointsColor[indexColor];
        pointsText.text = gamePoints .ToString();
    }

    public static void ResetAll()
    {
        gamePoints = 0;
        currentCalculator = 0;
        currentCounterSelectedTile = 0;
        // Sends the label back to idle only if a multiply was armed, so a pending double does not
        // carry into the next game.
        if (Points.isToMultiply)
        {
            Points.pointsTextAnimator.SetTrigger("points_idle");
        }
        Points.isToMultiply = false;

	}

	public void setTargetText(){
		targetText.text = GameStatus.target .ToString();
		targetText.color = GameStatus.defaultColor [indexColor];
	}

	public void SetMakeANumberLabel(){
		currentCounterText.text = GameStatus.NewTargetText ();
		currentCounterText.color = GameStatus.defaultColor [indexColor];
		setTargetText ();
	}

    public void SetMakeANumberLabelWithDelay()
    {
        // Invoke finds the method by name, so renaming SetMakeANumberLabel would stop this call.
        Invoke("SetMakeANumberLabel",0.5f);
    }

    public void ResetPointsAndCounterText(){
		currentCounterText.color = GameStatus.defaultColor [indexColor];
		SetCurrentCounterText (0);
	}
	/// <summary>
	/// A value of 0 means the selection was cleared and shows the new-target prompt; any other
	/// value shows the running sum and colors it. A sum equal to the target counts as found only
	/// with two or more tiles, and one matching tile gets the warning. Example: with target 7,
	/// tiles 3 and 4 succeed, while a single 7 warns.
	/// </summary>
	public void SetCurrentCounterText(int addValue){
        if (addValue == 0)
        {
            SetMakeANumberLabel();
        }
        else
        {
            currentCounterText.text = Points.currentCalculator .ToString ();

            if (Points.currentCalculator == GameStatus.target)
            {
                if (Points.currentCounterSelectedTile > 1)
                {
                    currentCounterText.color = GameStatus.correctSequenceColor[indexColor];
                    currentCounterText.text = GameStatus.FoundTargetText();
                    targetText.color = GameStatus.correctSequenceColor[indexColor];
                }
                else
                {
                    currentCounterText.color = GameStatus.warningColor[indexColor];
                    currentCounterText.text = GameStatus.selectMoreTilesText;
                    targetText.color = GameStatus.correctSequenceColor[indexColor];
                }

            }
            else
            {
                currentCounterText.color = GameStatus.defaultColor[indexColor];
                targetText.color = GameStatus.defaultColor[indexColor];
            }
        }
			

	}
	public void GrowGamePoints(int pointsToAdd){

			// The score grows by tiles times target, so 3 tiles with target 12 add 36.
			gamePoints += pointsToAdd * GameStatus.target;


        // An armed multiply adds the same amount again, doubling the move (72 in that example),
        // and is then used up.
        if (Points.isToMultiply)
        {
            Points.gamePoints += pointsToAdd * GameStatus.target;
            pointsText.text = Points.gamePoints.ToString();
            Points.isToMultiply = false;
            Points.pointsTextAnimator.SetTrigger("points_idle");
        }
        else
        {
            pointsText.text = Points.gamePoints.ToString();
        }
        // Multiply unlocks at 4000 points, or at 10 in debug builds, while PreferencesGetter still
        // reports it locked.
        if (GameStatus.debug)
        {
            if (Points.gamePoints >= 10 && !PreferencesGetter.isMultiplyUnlocked)
            {
                FindObjectOfType<UnlockSpecialBonusHandler>().UnlockMultiply();
            }
        }
        else
        {
            if (Points.gamePoints >= 4000 && !PreferencesGetter.isMultiplyUnlocked)
            {
                FindObjectOfType<UnlockSpecialBonusHandler>().UnlockMultiply();
            }
        }

        TryUnlockAchievementpoints(Points.gamePoints);
    }
    public void TryUnlockAchievementpoints(int gamePoints)
    {
        // Achievements are reported only from 250 points up, and the full total is passed on.
        if (gamePoints >= 250)
        {
            Singleton<SocialManager>.Instance.UnlockAchievementsPoints(gamePoints);
        }

    }

    public void MultiplyPoints()
    {
        isToMultiply = true;
        Points.pointsTextAnimator.SetTrigger("points_zoom");
    }
	public static void GrowCurrentCalculator(int addValue){
		currentCalculator += addValue;
	}

	public static void DrowngradeCurrentCalculator(int removeValue){
		currentCalculator -= removeValue;
	}

	public static void GrowCurrentCounterSelectedTile(){
		currentCounterSelectedTile ++;
	}

	/// <summary>
	/// Clamped at 0 so an extra deselect cannot make the count negative.
	/// </summary>
	public static void DowngradeCurrentCounterSelectedTile(){
		currentCounterSelectedTile --;
		if (currentCounterSelectedTile < 0) {
			currentCounterSelectedTile = 0;
		}
	}

	public static void ResetGamePoints(){
		gamePoints = 0;
	}
	public static void ResetCurrentCalculator(){
		currentCalculator = 0;
	}
	public static void ResetCurrentCounterSelectedTile(){
		currentCounterSelectedTile = 0;
	}
}
