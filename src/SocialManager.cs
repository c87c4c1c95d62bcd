/*
 * Wraps Unity's Social API, backed by Google Play Games, to sign the user in, open the leaderboard
 * and achievement screens, report scores and unlock achievements from game stats. Start activates
 * the Play Games platform and then starts sign-in. The reporting and unlocking methods first check
 * that the local user is authenticated and skip their work otherwise. Standard unlocks go through
 * unlAchievement, while incremental achievements call PlayGamesPlatform.Instance directly.
 */
using System;
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class SocialManager : Singleton <SocialManager>
{
	double perc_50, perc_100, perc_500, perc_1000;

	/// <summary>
	/// Activate has to run before Authenticate so that the Social calls made there are routed to
	/// Play Games.
	/// </summary>
	void Start ()
	{
		perc_50 = 0.0f;
		perc_100 = 0.0f;
		perc_500 = 0.0f;
		perc_1000 = 0.0f;

		PlayGamesPlatform.Activate ();
		Authenticate ();
	}

	#region PUBLIC METHODS

	public void Initialize ()
	{ }

	/// <summary>
	/// Returns early when already signed in, so repeated calls from the UI methods do not start a
	/// second sign-in. The result arrives later in ProcessAuthentication.
	/// </summary>
	public void Authenticate ()
	{
		// authenticate user:
		if (Social.localUser.authenticated)
			return;
		Social.localUser.Authenticate (ProcessAuthentication);
	}

	public bool isSigned ()
	{
		return Social.localUser.authenticated;
	}

	/// <summary>
	/// Receives the asynchronous sign-in result and only logs it.
	/// </summary>
	void ProcessAuthentication (bool success)
	{
		if (success) {
			Debug.Log ("Authenticated, checking achievements");

		} else {
			Debug.Log ("Failed to authenticate");
		}
	}

	/// <summary>
	/// When not signed in, this starts sign-in but does not open the UI afterwards, so the caller
	/// must invoke it again.
	/// </summary>
	public void showLeaderBoard ()
	{
		if (Social.localUser.authenticated)
			Social.ShowLeaderboardUI ();
		else
			Authenticate ();
	}

	public void ShowAchievement ()
	{
		if (Social.localUser.authenticated)
			Social.ShowAchievementsUI ();
		else
			Authenticate ();
	}

	/// <summary>
	/// Scores reported while signed out are dropped, not queued.
	/// </summary>
	public void registerPointsToLeaderBoard (int points)
	{
		if (Social.localUser.authenticated)
			Social.ReportScore (points, "LEADERBOARD_POINTS_ID", (bool success) => {
				if (success) {
					Debug.Log ("Recorded score to leaderboard");
				} else {
					Debug.Log ("Error: not recorded score to leaderboard");
				}
			});
	}

	public void registerLevelToLeaderBoard (int level)
	{
		if (Social.localUser.authenticated)
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) => {
				if (success) {
					Debug.Log ("Recorded score to leaderboard");
				} else {
					Debug.Log ("Error: not recorded score to leaderboard");
				}
			});
	}

	/// <summary>
	/// The thresholds are independent checks, so they add up: 2500 points reports the 250, 500,
	/// 1000 and 2000 achievements, four calls in all, on every invocation.
	/// </summary>
	public void UnlockAchievementsPoints (int points)
	{
		// complete   achievement:
		if (Social.localUser.authenticated) {
			if (points >= 250) {
				unlAchievement ("ACHIEVEMENT_POINTS_250_ID");
			}
			if (points >= 500) {
				unlAchievement ("ACHIEVEMENT_POINTS_500_ID");
			}
			if (points >= 1000) {
				unlAchievement ("ACHIEVEMENT_POINTS_1000_ID");
			}
			if (points >= 2000) {
				unlAchievement ("ACHIEVEMENT_POINTS_2000_ID");
			}
			if (points >= 3000) {
				unlAchievement ("ACHIEVEMENT_POINTS_3000_ID");
			}
			if (points >= 4000) {
				unlAchievement ("ACHIEVEMENT_POINTS_4000_ID");
			}
			if (points >= 10000) {
				unlAchievement ("ACHIEVEMENT_POINTS_10000_ID");
			}
		}
	}

	/// <summary>
	/// Only exact counts match: 4 unlocks nothing, and 5 unlocks only the five-game achievement.
	/// </summary>
	public void UnlockAchievementsConsecutiveGames (int consecutiveGames)
	{
		if (Social.localUser.authenticated) {
			switch (consecutiveGames) {
				case 3:
					unlAchievement ("ACHIEVEMENT_GAMES_3_ID");
					break;
				
				case 5:
					unlAchievement ("ACHIEVEMENT_GAMES_5_ID");
					break;
				
				case 10:
					unlAchievement ("ACHIEVEMENT_GAMES_10_ID");
					break;
			}
		}
	}

	/// <summary>
	/// The level must match exactly; level 96, not 100, triggers ACHIEVEMENT_LEVEL_100_ID.
	/// </summary>
	public void unlockaAchievementLevel (int level)
	{
		if (Social.localUser.authenticated) {
			switch (level) {
				case 10:
					unlAchievement ("ACHIEVEMENT_LEVEL_10_ID");
					break;
				
				case 20:
					unlAchievement ("ACHIEVEMENT_LEVEL_20_ID");
					break;
				
				case 30:
					unlAchievement ("ACHIEVEMENT_LEVEL_30_ID");
					break;
				
				case 40:
					unlAchievement ("ACHIEVEMENT_LEVEL_40_ID");
					break;
				
				case 50:
					unlAchievement ("ACHIEVEMENT_LEVEL_50_ID");
					break;
				
				case 60:
					unlAchievement ("ACHIEVEMENT_LEVEL_60_ID");
					break;
				
				case 70:
					unlAchievement ("ACHIEVEMENT_LEVEL_70_ID");
					break;
				
				case 80:
					unlAchievement ("ACHIEVEMENT_LEVEL_80_ID");
					break;
				
				case 90:
					unlAchievement ("ACHIEVEMENT_LEVEL_90_ID");
					break;
				
				case 96:
					unlAchievement ("ACHIEVEMENT_LEVEL_100_ID");
					break;
			}
		}
	}

	/// <summary>
	/// These checks add up like the points thresholds: a series of 7 unlocks both the 3 and 5
	/// achievements.
	/// </summary>
	public void UnlockAchievementSerieRight (int serie)
	{
		if (Social.localUser.authenticated) {
			if (serie >= 3) {
				unlAchievement ("ACHIEVEMENT_SERIE_3_ID");
			}
			if (serie >= 5) {
				unlAchievement ("ACHIEVEMENT_SERIE_5_ID");
			}
			if (serie >= 10) {
				unlAchievement ("ACHIEVEMENT_SERIE_10_ID");
			}
		}
	}

	/// <summary>
	/// Time must equal 180, 300 or 600 exactly; 181 unlocks nothing.
	/// </summary>
	public void UnlockDurationGame (int time)
	{
		if (Social.localUser.authenticated) {
			if (time == 180) {
				unlAchievement ("ACHIEVEMENT_DURATION_3_ID");
			} else if (time == 300) {
				unlAchievement ("ACHIEVEMENT_DURATION_5_ID");
			} else if (time == 600) {
				unlAchievement ("ACHIEVEMENT_DURATION_10_ID");
			}
		}
	}

	/// <summary>
	/// Advances four incremental achievements by one step each and ignores every result.
	/// </summary>
	public void UnlockGamesPlayed ()
	{
		if (Social.localUser.authenticated) {
			PlayGamesPlatform.Instance.IncrementAchievement ("ACHIEVEMENT_GAMES_ID", 1, (bool success) => {
			
			});
			PlayGamesPlatform.Instance.IncrementAchievement ("ACHIEVEMENT_LEVEL_TIME_ID", 1, (bool success) => {
			
			});
			PlayGamesPlatform.Instance.IncrementAchievement ("ACHIEVEMENT_SERIE_TIME_ID", 1, (bool success) => {
			
			});
			PlayGamesPlatform.Instance.IncrementAchievement ("ACHIEVEMENT_POINTS_ID", 1, (bool success) => {
			
			});
		}
	}

	/// <summary>
	/// Matching is case-sensitive through string.Equals, and a null powerup throws
	/// NullReferenceException.
	/// </summary>
	public void UnlockPoweUps (string powerup)
	{
		if (isSigned ()) {
			string ACH = string.Empty;
			if (powerup.Equals ("freez")) {
				ACH = "ACHIEVEMENT_USE_FREEZE_ID";
			} else if (powerup.Equals ("skip")) {
				ACH = "ACHIEVEMENT_USE_SKIP_ID";
			} else if (powerup.Equals ("multiply")) {
				ACH = "ACHIEVEMENT_USE_MULTIPLY_ID";
			}
			unlAchievement (ACH);
		}
	}

	/// <summary>
	/// Reports 100 percent progress, which unlocks the achievement, and ignores the result. There
	/// is no authentication check here, so callers must do it.
	/// </summary>
	void unlAchievement (string ACH)
	{

		Social.ReportProgress (ACH, 100.0f, (bool success) => {
		});
	}
	#endregion
}
