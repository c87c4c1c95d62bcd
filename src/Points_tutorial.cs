/*
 * Runs the main game's counter logic for a tutorial scene. It keeps its own static score, running
 * sum and selected-tile count, separate from Points, and colors the target and running-sum labels.
 * It has no points label, ads, multiply or achievements, and GrowGamePoints only adds to the
 * total. The target is whatever GameStatus.target holds when Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Points_tutorial : MonoBehaviour {
	public static int gamePoints;
	public static int currentCalculator;
	public static int currentCounterSelectedTile;
	public Text targetText;
	public Text currentCounterText;
	public int indexColor;

	// Use this for initialization
	void Start () {

		// 0 picks the night palette entry, 1 the day one.
		if (PreferencesGetter.isNightThemeOn) {indexColor = 0;} 
		else {indexColor = 1;}

		// Static values outlive the scene, so they are cleared here before the first label is
		// drawn.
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
	/// A value of 0 shows the prompt. Otherwise the sum is shown, with success only when it equals
	/// the target using two or more tiles, and the warning when a single tile alone matches.
	/// </summary>
	public void SetCurrentCounterText(int addValue){

		if (addValue == 0) {
			SetMakeANumberLabel();
		} else {

			currentCounterText.text = Points_tutorial.currentCalculator .ToString ();

			if (Points_tutorial.currentCalculator == GameStatus.target) {
				if (Points_tutorial.currentCounterSelectedTile > 1) {
                    currentCounterText.color = GameStatus.correctSequenceColor[indexColor];
                    currentCounterText.text = GameStatus.FoundTargetText();
                    targetText.color = GameStatus.correctSequenceColor[indexColor];
                } else {
					currentCounterText.color = GameStatus.warningColor [indexColor];
					currentCounterText.text = GameStatus.selectMoreTilesText;
					targetText.color = GameStatus.correctSequenceColor[indexColor];
				}

                
			} else {
				currentCounterText.color = GameStatus.defaultColor [indexColor];
				targetText.color = GameStatus.defaultColor [indexColor];
			}
		}

	}
	public void GrowGamePoints(int pointsToAdd){
		// Points are weighted by the target as in the main game, so 2 tiles with target 5 add 10.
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
