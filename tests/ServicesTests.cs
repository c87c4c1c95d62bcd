/*
 * Checks what the game hands to outside services: sign-in achievements, banner and interstitial
 * ads, the no-ads purchase through Google billing, analytics events, and the values camera effects
 * write to their shaders. The tests click through menus and boards, wait, then read the records
 * those service classes keep, such as achievement keys, shown counts, billing queries and event
 * lists.
 */
using System.Linq;
using Colorful;
using GameAnalyticsSDK;
using GooglePlayGames;
using Heyzap;
using Prime31;
using UnityEngine;
using Xunit;

public class ServicesTests
{
    /// <summary>
    /// Waits out a game with no moves: polls each second until the play scene is left, then 1.5
    /// seconds more for the next screen.
    /// </summary>
    static void TimeOut()
    {
        while (Application.loadedLevelName == "01a_Play") Host.Wait(1);
        Host.Wait(1.5f);
    }

    [Fact]
    public void AchievementsForLevelsSeriesAndPointsReachTheSignInService()
    {
        Player.ToBoard();
        Assert.True(Social.localUser.authenticated);
        var achievements = PlayGamesPlatform.Instance.Achievements;
        achievements.Clear();
        Player.SolveUntil(16);
        Assert.Contains("ACHIEVEMENT_LEVEL_10_ID", achievements.Keys);
        Assert.Contains("ACHIEVEMENT_SERIE_3_ID", achievements.Keys);
        Assert.DoesNotContain("ACHIEVEMENT_SERIE_5_ID", achievements.Keys);
        Assert.Contains("ACHIEVEMENT_POINTS_250_ID", achievements.Keys);
        Assert.DoesNotContain("ACHIEVEMENT_POINTS_500_ID", achievements.Keys);
    }

    [Fact]
    public void BannerPlaysDuringTheGameAndInterstitialsFollowTheSecondAndThirdGameOver()
    {
        Player.ToBoard();
        PreferencesGetter.interstitialAndroidCounter = 0; // as in a new process
        Assert.True(HZBannerAd.Showing);
        var shown = new System.Collections.Generic.List<int>();
        // Four games in a row, counting interstitials over each game over: only the second and
        // third show one, and the banner hides on the end screen and comes back for each new game.
        for (int game = 0; game < 4; game++)
        {
            int before = HZInterstitialAd.Shown;
            TimeOut();
            Assert.False(HZBannerAd.Showing);
            shown.Add(HZInterstitialAd.Shown - before);
            Host.Click("ButtonNewGame");
            Host.Wait(1.5f);
            Assert.True(HZBannerAd.Showing);
        }
        Assert.Equal(new[] { 0, 1, 1, 0 }, shown);
    }

    [Fact]
    public void NoAdsIsAskedOfBillingAndOnlyAPaidPurchaseRemovesTheAds()
    {
        Player.ToMainMenu();
        // Counts billing queries beforehand so the single query made by opening Options can be
        // told apart.
        int queries = GoogleIAB.Queries.Count;
        Host.Click("ButtonOptions");
        Host.Wait(2);
        Assert.True(GoogleIAB.Initialized);
        Assert.Equal(queries + 1, GoogleIAB.Queries.Count);
        Assert.Equal(IAPManager.numberful_skus_array[0], GoogleIAB.Queries.Last());

        // The feedback button starts the no-ads purchase; the request alone leaves ads on and logs
        // the purchase start event.
        Assert.True(Host.Click("ButtonFeedback"));
        Assert.Equal(IAPManager.numberful_skus_array[0], GoogleIAB.PurchaseRequests.Last());
        Assert.False(PreferencesGetter.isNoAds);
        Assert.Contains("design:Purchase:RemoveAds:Start", GameAnalytics.Events);

        // Only a successful purchase sets no-ads; after the relaunch there is no cross-promotion,
        // no feedback button, no banner and no interstitial over three games.
        GoogleIABManager.SucceedPurchase(IAPManager.numberful_skus_array[0]);
        Assert.True(PreferencesGetter.isNoAds);
        Player.Relaunch();
        Host.Wait(6);
        Assert.Equal("00_Main", Application.loadedLevelName);
        Assert.Null(GameObject.Find("XPromo"));
        Host.Click("ButtonOptions");
        Host.Wait(2);
        Assert.Null(GameObject.Find("ButtonFeedback"));
        Host.Key(KeyCode.Escape);
        Host.Wait(1);
        Host.Click("ButtonPlay");
        Host.Wait(2);
        Assert.False(HZBannerAd.Showing);
        int interstitials = HZInterstitialAd.Shown;
        for (int game = 0; game < 3; game++)
        {
            TimeOut();
            Host.Click("ButtonNewGame");
            Host.Wait(1.5f);
        }
        Assert.Equal(interstitials, HZInterstitialAd.Shown);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ProgressionAndDesignEventsReachAnalytics()
    {
        Player.ToBoard();
        GameAnalytics.Events.Clear();
        Player.SolveBoard();
        // After solving level 1, pressing the button named Button and then quitting starts and
        // fails the second board.
        Host.Click("Button");
        Host.Click("ButtonQuit");
        Host.Wait(1);
        Assert.Equal(new[] { "progression:Complete:1", "progression:Start:2", "progression:Fail:2" },
            GameAnalytics.Events.Where(e => e.StartsWith("progression:")));
        Host.Click("ButtonStats");
        Host.Wait(1.5f);
        Host.Click("ButtonLeaderboard");
        Assert.Contains("design:Stats:ShowLeaderboards", GameAnalytics.Events);
    }

    [Fact]
    public void CameraEffectsSetTheirShaderValuesFromTheirFields()
    {
        // Builds a bare camera with four effects in a reset engine and reads what each writes into
        // its material after one frame.
        Engine.Reset();
        GameObject camera = new GameObject("Effects Camera");
        camera.AddComponent<Camera>();
        var sharpen = camera.AddComponent<Sharpen>();
        var technicolor = camera.AddComponent<Technicolor>();
        var balance = camera.AddComponent<WhiteBalance>();
        var vintage = camera.AddComponent<VintageFast>();
        technicolor.Exposure = 6;
        vintage.Filter = Vintage.InstragramFilter.Amaro;
        vintage.Amount = 0.4f;
        Engine.Frame();

        // The expected values are pinned; exposure set to 6 reaches the shader as 2, so fields are
        // converted, not passed unchanged.
        Vector4 sharpenParams = (Vector4)sharpen.Material.values["_Params"];
        Assert.Equal(0.6f, sharpenParams.x);
        Assert.Equal(1f / 1080, sharpenParams.z);
        Assert.Equal(2f, technicolor.Material.values["_Exposure"]);
        Assert.Equal(0.75f, ((Vector4)technicolor.Material.values["_Balance"]).x);
        Assert.Equal(new Color(0.5f, 0.5f, 0.5f), balance.Material.values["_White"]);
        Assert.Equal("InstagramFast/Amaro", vintage.LookupTexture.name);
        Assert.Equal(0.4f, vintage.Material.values["_Amount"]);

        // With strength 0 sharpen writes nothing into its cleared material, and the None filter
        // drops the lookup texture.
        sharpen.Material.values.Clear();
        sharpen.Strength = 0;
        vintage.Filter = Vintage.InstragramFilter.None;
        Engine.Frame();
        Assert.Empty(sharpen.Material.values);
        Assert.Null(vintage.LookupTexture);
        Assert.Empty(Engine.Errors);
    }
}
