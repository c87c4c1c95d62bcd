/*
 * Opens the leaderboard or achievements screen when the player is signed in, logging an analytics
 * event labelled Stats when scene is "stats" and GameOver for any other value. When the player is
 * not signed in, it starts authentication and sets isControl, so Update polls every frame until
 * sign-in succeeds. It then stores the login preferences and, on the "02_Lose" scene, submits the
 * points and level. The requested screen is not opened after that sign-in.
 */
using UnityEngine;

public class LeaderBoardAndAchievementShow : MonoBehaviour {
	public bool isControl = false;

	public void ShowLeaderBoard (string scene){
		if (Singleton<SocialManager>.Instance.isSigned()){
			if (scene.Equals("stats")){
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Stats:ShowLeaderboards");
			}else{
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent("GameOver:ShowLeaderboards");			
			}
			Singleton<SocialManager>.Instance.showLeaderBoard();
		}else if (!Singleton<SocialManager>.Instance.isSigned()) {
			Singleton<SocialManager>.Instance.Authenticate();
			isControl = true;
		}
	}

	/// <summary>
	/// isControl stays true until sign-in is seen, so a declined sign-in keeps this check running
	/// each frame.
	/// </summary>
	void Update(){
		if(isControl){
			if(Singleton<SocialManager>.Instance.isSigned()){
				if(!PlayerPrefsManager.GetWantLogin()){
					PlayerPrefsManager.SetWantLogin();
					PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin();
				}
				PlayerPrefsManager.SetLoginStatus(true);
				PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn();
				// This solves the bug of refresing the scene where it was 8 or any other numebr that is not taking into concideration
				isControl = false;
				if(Application.loadedLevelName.Equals("02_Lose")){
					Singleton<SocialManager>.Instance.registerPointsToLeaderBoard(Points.gamePoints);
					Singleton<SocialManager>.Instance.registerLevelToLeaderBoard(GameStatus.target);
				}
			}
		}
	}
	

	
	public void ShowAchievement(string scene) {
		if (Singleton<SocialManager>.Instance.isSigned()){
			if (scene.Equals("stats")){
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Stats:ShowAchievements");
			}else{
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent("GameOver:ShowAchievements");
			}
			Singleton<SocialManager>.Instance.ShowAchievement();
		}else if (!Singleton<SocialManager>.Instance.isSigned()){
			Singleton<SocialManager>.Instance.Authenticate();
			isControl = true;
		}
	}
}
