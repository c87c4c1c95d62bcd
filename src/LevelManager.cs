using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Loads scenes by name or relative index and reports tutorial start and completion to analytics.
/// </summary>
public class LevelManager : MonoBehaviour {
	float autoLoadNextLevelAfter = 5;
	
	static Dictionary<string,int> mo;
	
	void Start() {
		// Only the first scene schedules an automatic move; first-time players go to the
		// tutorial, returning ones to the main scene.
		if (Application.loadedLevel == 0) {
			//Only going to splash first time game is played
			if(PlayerPrefsManager.IsReturningPlayer()){
				Invoke("LoadMain", autoLoadNextLevelAfter);
			}else{
				PlayerPrefsManager.SetReturningPlayer();
				Invoke("LoadTutorial", autoLoadNextLevelAfter);
			}
		}
	}
	
	public void LoadMain() {
		LoadLevel("00_Main");
	}
	
	public void LoadMainFromPopUp() {
		//Destroy banner if it is not noads
		if(!PreferencesGetter.isNoAds){
			GameObject.Find ("AdsGameObject").GetComponent<Ads>().DestroyBanner();
		}
		//end destroy banner
		
		
		//Loads Main Scene
		LoadLevel("00_Main");
		//Logging analytics for an early quit
		GameAnalyticsSDK.GameAnalytics.NewProgressionEvent (GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusFail, System.Convert.ToString(GameStatus.target));
	}

	public void LoadGameOver(){
		if(!PreferencesGetter.isNoAds){
			//Destroy banner
			GameObject.Find ("AdsGameObject").GetComponent<Ads>().DestroyBanner();
			//play an interstitial
				if(PreferencesGetter.interstitialAndroidCounter == 0){
					//Do not show an interstitial because it is the 0 element most have been played at start up
					PreferencesGetter.interstitialAndroidCounter = 1;
				}else if (PreferencesGetter.interstitialAndroidCounter == 1){
					GameObject.Find ("AdsGameObject").GetComponent<Ads>().ShowInterstitialNOVideo();
					PreferencesGetter.interstitialAndroidCounter = 2;
				}else if (PreferencesGetter.interstitialAndroidCounter == 2){
					GameObject.Find ("AdsGameObject").GetComponent<Ads>().ShowInterstitialNOVideo();
					PreferencesGetter.interstitialAndroidCounter = 0;
				}else if (PreferencesGetter.interstitialAndroidCounter == 3){
					PreferencesGetter.interstitialAndroidCounter = 1;
				}
			//end play an interstitial
		}
		LoadLevel("02_Lose");
		GameAnalyticsSDK.GameAnalytics.NewProgressionEvent (GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusFail, System.Convert.ToString(GameStatus.target));
	}

	public void LoadLevel(string name){
		if (name == "next"){
			// "next" and "prev" rely on build order; other names load a scene directly.
			Application.LoadLevel(Application.loadedLevel + 1);
		}else if (name == "prev"){
			Application.LoadLevel(Application.loadedLevel - 1);
		}else{
			Application.LoadLevel(name);
		}
		// Analytics fire after the load call, matching on the requested name, so "next" never
		// counts as a tutorial step.
		switch (name)
		{
		case ("01_tutorial"):
			GameAnalyticsSDK.GameAnalytics.NewProgressionEvent (GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusStart, "Tutorial");
			break;
		case ("08_tutorial"):
			print ("Tutorial finished");
			GameAnalyticsSDK.GameAnalytics.NewProgressionEvent (GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial");
			break;
		default:
			break;
		}
	}

	public void LoadTutorial() {
		LoadLevel("01_tutorial");
	}

	public void LoadLevel1() {
		LoadLevel("02 Level 01");
	}
	public void LoadStartScene(){
		LoadLevel("01a Start");
	}
	
	public void LoadNextLevel() {
		LoadLevel("next");
	}
	
	public void LoadWinLevel() {
		LoadLevel("03a Win");
	}
	
	public void LoadLoseLevel() {
		LoadLevel("03b Lose");
	}
	
	public void LoadPrevLevel() {
		LoadLevel("prev");
	}
	
	
}
