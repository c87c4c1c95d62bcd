/*
 * Writes the stats screen's labels once at start. Each text comes from its StringsHandler list at
 * index LanguagesDetector.languageToUse, so every list needs an entry for that index.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stats_UI_textSetter : MonoBehaviour {

	public Text lb_topLevel;

	public Text lb_highScore;

	public Text lb_longestGame;

	public Text bt_leaderBoards;

	public Text bt_achievements;

	// Use this for initialization
	void Start ()
	{

		lb_topLevel.text = StringsHandler.lb_topLevel_list [LanguagesDetector.languageToUse];

		lb_highScore.text = StringsHandler.lb_highScore_list [LanguagesDetector.languageToUse];

		lb_longestGame.text = StringsHandler.lb_longestGame_list [LanguagesDetector.languageToUse];

		bt_leaderBoards.text = StringsHandler.bt_leaderboard_list [LanguagesDetector.languageToUse];

		bt_achievements.text = StringsHandler.bt_achievements_list [LanguagesDetector.languageToUse];

	}

	// Update is called once per frame
	void Update ()
	{
		
	}
}
