/*
 * Plays games to the end and checks the lose scene: the shown result, stored bests, Play Games
 * reports, sharing, the leaderboard sign-in path and rewarded-video boosts. PlayAGame ends once
 * the board scene has been left, and each test goes on from there with taps.
 */
using System.Linq;
using GameAnalyticsSDK;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LoseTests
{
    /// Plays the board given times, then lets the time run out.
    static void PlayAGame(int boards)
    {
        // The first wait lets the board come up before solving; the loop then waits a second at a
        // time until the time runs out, and the last wait covers the scene change.
        Host.Wait(1.5f);
        for (int i = 0; i < boards; i++) Player.SolveBoard();
        while (Application.loadedLevelName == "01a_Play") Host.Wait(1);
        Host.Wait(1.5f);
    }

    [Fact]
    public void GameOverShowsTheResultStoresRecordsAndLeadsOn()
    {
        Player.ToBoard();
        PlayAGame(1);
        Assert.Equal("02_Lose", Application.loadedLevelName);
        // One board at target 1 on a two-tile path scores 2 × 1 = 2 points and reaches level 2;
        // this first game sets both bests without showing the cup.
        Assert.Equal("2 points", Player.Text("PointsText"));
        Assert.Equal("2", Player.Text("LevelText"));
        Assert.Equal(2, PlayerPrefsManager.GetBestPoints());
        Assert.Equal(2, PlayerPrefsManager.GetBestTarget());
        Assert.Null(GameObject.Find("Cup"));
        Assert.Equal("Game Over", Player.Text("GameOverText"));

        Host.Click("ButtonNewGame");
        Host.Wait(1);
        Assert.Equal("01a_Play", Application.loadedLevelName);
        PlayAGame(3);
        // Three boards take the best target from 2 to 4, so the top-number text and the cup's
        // shake trigger appear.
        Assert.Equal("top number", Player.Text("GameOverText"));
        Assert.Equal(4, PlayerPrefsManager.GetBestTarget());
        Assert.Contains("shake", GameObject.Find("Cup").GetComponent<Animator>().triggers);
        var played = PlayGamesPlatform.Instance.Increments;
        // Increments add up on the shared Instance across tests and games, so only a lower bound
        // holds.
        Assert.True(played["ACHIEVEMENT_GAMES_ID"] >= 2);

        Host.Click("ButtonNewGame");
        Host.Wait(1);
        PlayAGame(0);
        Assert.Equal(100, PlayGamesPlatform.Instance.Achievements["ACHIEVEMENT_GAMES_3_ID"]);

        Host.Click("ShareScreenshotButton");
        Assert.Contains(" 1 ", MobileNative.Shared.Last());
        Host.Click("ShareLikeButton");
        Assert.StartsWith("http://facebook.com/", Engine.OpenedUrls.Last());
        Host.Key(KeyCode.Escape);
        Host.Wait(1);
        Assert.Equal("00_Main", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void LeaderboardsSignInFirstThenSendTheScores()
    {
        Player.ToBoard();
        PlayAGame(1);
        // While signed out, the first tap goes through Authenticate and sends both scores but
        // shows no board; only the second tap opens it.
        PlayGamesPlatform.Instance.authenticated = false;
        PlayGamesPlatform.Instance.Scores.Clear();
        PlayGamesPlatform.Instance.ShownUIs.Clear();
        Host.Click("ButtonLeaderboard");
        Host.Wait(0.1f);
        Assert.Empty(PlayGamesPlatform.Instance.ShownUIs);
        Assert.Equal(2, PlayGamesPlatform.Instance.Scores["LEADERBOARD_POINTS_ID"]);
        Assert.Equal(2, PlayGamesPlatform.Instance.Scores["LEADERBOARD_LEVEL_ID"]);
        Host.Click("ButtonLeaderboard");
        Host.Click("ButtonAchievements");
        Assert.Equal(new[] { "leaderboards", "achievements" }, PlayGamesPlatform.Instance.ShownUIs);
    }

    [Fact]
    public void ARewardedVideoOpensTheBoostsAndAChosenBoostAppliesToTheNextGameOnly()
    {
        Player.ToBoard();
        PlayAGame(0);
        Assert.True(GameObject.Find("ButtonWatchAdsForBoost").activeSelf);
        Assert.False(Player.Shown("DialogBoost"));
        Host.Click("ButtonWatchAdsForBoost");
        Assert.True(Player.Shown("DialogBoost"));
        Assert.Null(GameObject.Find("ButtonWatchAdsForBoost"));
        Host.Click("Button90Seconds");
        Host.Click("ButtonFrom15"); // a second tap before the dialog closes
        Assert.Equal(2, PlayerPrefsManager.GetDailyBoostCounter());
        // Only the first choice, 90 seconds, applies: the timer starts at 90 and the target stays
        // 1.
        Host.Wait(1.5f);
        Assert.Equal("01a_Play", Application.loadedLevelName);
        Assert.Equal(90, GameObject.Find("Timer").GetComponent<Countdown>().timeLeft);
        Assert.Equal(1, GameStatus.target);
        PlayAGame(0);

        // The used boost is disabled for the day, while the 15 boost still works and keeps the
        // normal 60 seconds.
        var used = GameObject.Find("Button90Seconds");
        Assert.False(used.GetComponent<Button>().enabled);
        Assert.False(used.GetComponent<Image>().enabled);
        Assert.Equal("Available again tomorrow", used.GetComponentInChildren<Text>().text);
        Host.Click("ButtonWatchAdsForBoost");
        Host.Click("ButtonFrom15");
        Host.Wait(1.5f);
        Assert.Equal(15, GameStatus.target);
        Assert.Equal(60, GameObject.Find("Timer").GetComponent<Countdown>().timeLeft);
        Assert.Equal(1, PreferencesGetter.bootsAvailable);
        Assert.Contains("design:boost:button:tapped", GameAnalytics.Events);
        Assert.Empty(Engine.Errors);
    }
}
