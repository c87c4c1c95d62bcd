/*
 * Two components that fill UI labels with localized strings: each one indexes StringsHandler lists
 * by LanguagesDetector.languageToUse in Start. When is_boost_powerups is set, the game-over
 * component also reloads three unlock flags from PlayerPrefsManager in Awake, and then calls
 * PreferencesGetter.resetBoots.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;


public class Lose_UI_textSetter : MonoBehaviour {

	public Text lb_gameOver;
	public Text lb_points;
	public Text lb_level;

	
		
	/// <summary>
	/// Awake runs before Start, so the flags are restored before the labels are set. resetBoots is
	/// called whether or not is_boost_powerups was set.
	/// </summary>
	void Awake() 
    {
		if(PreferencesGetter.is_boost_powerups == true)
		{
			PreferencesGetter.isFreezUnlocked = PlayerPrefsManager.GetFreez();
			PreferencesGetter.isSkipUnloked = PlayerPrefsManager.GetSkip();
			PreferencesGetter.isMultiplyUnlocked = PlayerPrefsManager.GetMultiply();
		}
		PreferencesGetter.resetBoots();
    }
    void Start () 
    {
        lb_gameOver.text = StringsHandler.gameOver_list[LanguagesDetector.languageToUse]; 
        lb_points.text = StringsHandler.points_list[LanguagesDetector.languageToUse];
        lb_level.text = StringsHandler.level_list[LanguagesDetector.languageToUse];
    }

    void Update () {
	
	}



}



public class Main_UI_textSetter : MonoBehaviour {

	public Text playTXT;


    void Start () {
        // Uses the same language index as the game-over labels, so both screens show the same
        // language.
        playTXT.text = StringsHandler.bt_play_list[LanguagesDetector.languageToUse];
    }
    
    void Update () {
	
	}

}
