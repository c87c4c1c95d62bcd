/*
 * Runs the counter logic for the second tutorial step, with its own static score, running sum and
 * tile count. Start sets the shared GameStatus.target to 2 before the labels are drawn, so the
 * prompt and target label show 2. Labels follow the main game: success needs two or more tiles
 * whose sum equals the target.
 */
using UnityEngine;
using UnityEngine.UI;

public class Points_tutorial2 : MonoBehaviour {

	public static int gamePoints;
	public static int currentCalculator;
	public static int currentCounterSelectedTile;
	public Text targetText;
	public Text currentCounterText;
	public int indexColor;


	// Use this for initialization
	void Start () {
		if (PreferencesGetter.isNightThemeOn) {indexColor = 0;} 
		else {indexColor = 1;}
		// Set before ResetPointsAndCounterText so setTargetText reads 2; any other script reading
		// GameStatus.target sees 2 as well.
		GameStatus.target = 2;
		ResetAll ();
		ResetPointsAndCounterText ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public static void ResetAll(){
		gamePoints = 0;
		currentCalculator = 0;
		currentCounterSelectedTile = 0;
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
	
	public void ResetPointsAndCounterText(){
		currentCounterText.color = GameStatus.defaultColor [indexColor];
		SetCurrentCounterText (0);
	}
	/// <summary>
	/// With target 2, tiles 1 and 1 show the success text, while a single tile of 2 shows the
	/// warning.
	/// </summary>
	public void SetCurrentCounterText(int addValue){
		
		if (addValue == 0) {
			SetMakeANumberLabel();
		} else {
			
			currentCounterText.text = Points_tutorial2.currentCalculator .ToString ();
			
			if (Points_tutorial2.currentCalculator == GameStatus.target) {
				if (Points_tutorial2.currentCounterSelectedTile > 1) {
					currentCounterText.color = GameStatus.correctSequenceColor [indexColor];
                    currentCounterText.text = GameStatus.FoundTargetText();
                    targetText.color = GameStatus.correctSequenceColor [indexColor];
				} else {
					currentCounterText.color = GameStatus.warningColor [indexColor];
					currentCounterText.text = GameStatus.selectMoreTilesText;
					targetText.color = GameStatus.correctSequenceColor [indexColor];
				}

			} else {
				currentCounterText.color = GameStatus.defaultColor [indexColor];
				targetText.color = GameStatus.defaultColor [indexColor];
			}
		}
		
	}
	public void GrowGamePoints(int pointsToAdd){
		// With target 2, each tile adds 2 points.
		gamePoints += pointsToAdd * GameStatus.target;
	}

	public static void GrowCurrentCalculator(int addValue){
		currentCalculator += addValue;
	}
	
	public static void GrowCurrentCounterSelectedTile(){
		currentCounterSelectedTile ++;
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
	
	public static void DrowngradeCurrentCalculator(int removeValue){
		currentCalculator -= removeValue;
	}
	
	
	/// <summary>
	/// Clamped at 0 so an extra deselect leaves the count at zero.
	/// </summary>
	public static void DowngradeCurrentCounterSelectedTile(){
		currentCounterSelectedTile --;
		if (currentCounterSelectedTile < 0) {
			currentCounterSelectedTile = 0;
		}
	}
}
