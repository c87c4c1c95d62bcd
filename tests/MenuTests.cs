/*
 * Walks the menu screens: main-menu sign-in, options, stats, credits, the rating prompt and the
 * device language. Each test launches with Player.FirstLaunch or Relaunch, moves on with clicks,
 * waits and keys, and checks scene names, texts, stored preferences and what the Play Games,
 * analytics and URL recorders kept.
 */
using System;
using GameAnalyticsSDK;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MainMenuLeadsToPlayOptionsAndStatsAndSignsInFromItsButton()
    {
        Player.FirstLaunch();
        // Decline makes Authenticate answer false, so the relaunched menu offers its login button;
        // the static flag is cleared before that button is tapped.
        GooglePlayGames.PlayGamesPlatform.Decline = true;
        Player.Relaunch();
        Host.Wait(6);
        Assert.Equal("Play", Player.Text("Text"));
        Assert.True(Player.Shown("ButtonLogin"));
        Assert.True(GameObject.Find("XPromo").activeSelf);

        GooglePlayGames.PlayGamesPlatform.Decline = false;
        Host.Click("ButtonLogin");
        Host.Wait(0.5f);
        // Social.localUser is the Play Games instance once Activate has made it Social.Active, so
        // this reads the result of the button's sign-in.
        Assert.True(Social.localUser.authenticated);
        Assert.False(Player.Shown("ButtonLogin"));

        Host.Click("ButtonOptions");
        Host.Wait(1.5f);
        Assert.Equal("01b_Options", Application.loadedLevelName);
        // Escape leaves options; the single frames stepped after it stop right when the menu has
        // loaded, with no extra frames before the next tap.
        Host.Key(KeyCode.Escape);
        while (Application.loadedLevelName != "00_Main") Engine.Frame();
        Host.Click("ButtonStats"); // in the first frame after the load
        Host.Wait(1.5f);
        Assert.Equal("01c_Stats", Application.loadedLevelName);
        Host.Click("BackButton");
        Host.Wait(1);
        Host.Click("ButtonPlay");
        // The fade trigger shows the first tap began the change; a second tap during it must not
        // stop the play scene from loading cleanly.
        Assert.Contains("fade_out", GameObject.Find("FadePanel").GetComponent<Animator>().triggers);
        Assert.True(Host.Click("ButtonPlay")); // a second tap during the fade
        Host.Wait(1.5f);
        Assert.Equal("01a_Play", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);

        Player.FirstLaunch();
        Player.Relaunch();
        // Five seconds is one short of the six used elsewhere to settle the menu.
        Host.Wait(5);
        Host.Click("ButtonOptions"); // before the menu's own sign-in has finished
        Host.Wait(1.5f);
        Assert.Equal("01b_Options", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheRatingPromptComesOnTheThirdLaunchOnly()
    {
        Player.FirstLaunch();
        // Launches 2 to 4 expect the rate dialog on the third alone; while it is shown play is
        // disabled, and yes opens the store page and removes the dialog.
        for (int launch = 2; launch <= 4; launch++)
        {
            Player.Relaunch();
            Host.Wait(6);
            Assert.Equal(launch == 3, Player.Shown("DialogRate"));
            if (launch == 3)
            {
                Assert.False(GameObject.Find("ButtonPlay").GetComponent<Button>().enabled);
                Host.Click("ButtonRateYes");
                Assert.Equal(SocialLinks.appStoreUrl, Engine.OpenedUrls[Engine.OpenedUrls.Count - 1]);
                Assert.True(GameObject.Find("ButtonPlay").GetComponent<Button>().enabled);
                Assert.Null(GameObject.Find("DialogRate"));
            }
        }
        // After the yes, the stored counter reads 100 rather than following the launches.
        Assert.Equal(100, PlayerPrefsManager.GetAppRaterCounter());
    }

    [Fact]
    public void OptionsStoreTheTogglesAndLeadToTheTutorialTheStoreAndTheCredits()
    {
        Player.FirstLaunch("01b_Options");
        Host.Wait(0.5f);
        // Cleared once the scene is up, so the tutorial start event found later comes from the
        // taps below.
        GameAnalytics.Events.Clear();
        Assert.Equal("on", GameObject.Find("ButtonMusic").GetComponentInChildren<Text>().text);
        Host.Click("ButtonMusic");
        Host.Click("ButtonSounds");
        Host.Click("ButtonNight");
        // One tap each flips music, sounds, night theme and game services; all four stored values
        // read false after that, and the persistent music stops.
        Host.Click("ButtonGameServices");
        Assert.Equal("off", GameObject.Find("ButtonMusic").GetComponentInChildren<Text>().text);
        Assert.Equal("off", GameObject.Find("ButtonSounds").GetComponentInChildren<Text>().text);
        Assert.False(PlayerPrefsManager.GetIsMusicOn());
        Assert.False(PlayerPrefsManager.GetIsSoundOn());
        Assert.False(PlayerPrefsManager.GetIsNightThemeOn());
        Assert.False(PlayerPrefsManager.GetWantLogin());
        Assert.False(GameObject.Find("Persistent Music").GetComponent<AudioSource>().isPlaying);

        Host.Click("ButtonRate");
        Assert.Equal(SocialLinks.appStoreUrl, Engine.OpenedUrls[Engine.OpenedUrls.Count - 1]);
        Host.Click("ButtonCredits");
        Host.Wait(1);
        Assert.Equal("01d_Credits", Application.loadedLevelName);
        Host.Key(KeyCode.Escape);
        Host.Wait(1);
        Assert.Equal("01b_Options", Application.loadedLevelName);
        Host.Click("ButtonHowToPlay");
        Host.Wait(1);
        Assert.Equal("01_tutorial", Application.loadedLevelName);
        Assert.Contains("progression:Start:Tutorial", GameAnalytics.Events);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void StatsShowTheBestsAndTheGameServices()
    {
        Player.FirstLaunch();
        // Bests are written to the prefs before relaunching into stats, whose labels show them,
        // the seconds with an s suffix.
        PlayerPrefsManager.SetBestPoints(340);
        PlayerPrefsManager.SetBestTarget(17);
        PlayerPrefsManager.SetSeconds(95);
        Player.Relaunch("01c_Stats");
        Host.Wait(0.5f);
        Assert.Equal("340", Player.Text("TopScoreValue"));
        Assert.Equal("17", Player.Text("TopLevelValue"));
        Assert.Equal("95 s", Player.Text("LongestGameValue"));
        var services = GooglePlayGames.PlayGamesPlatform.Instance.ShownUIs;
        // ShownUIs lives on the shared Instance, so it is cleared to check only these two taps and
        // their order.
        services.Clear();
        Host.Click("ButtonLeaderboard");
        Host.Click("ButtonAchievements");
        Assert.Equal(new[] { "leaderboards", "achievements" }, services);
        Host.Click("BackButton");
        Host.Wait(1);
        Assert.Equal("00_Main", Application.loadedLevelName);
    }

    [Fact]
    public void CreditsLinksOpenTheirPagesAndTheFacebookAppWhenInstalled()
    {
        Player.FirstLaunch("01d_Credits");
        Host.Click("ButtonFacebook");
        Assert.StartsWith("http://facebook.com/", Engine.OpenedUrls[Engine.OpenedUrls.Count - 1]);
        AndroidJavaObject.InstalledPackages.Add("com.facebook.katana");
        try
        {
            Host.Click("ButtonFacebook");
            Assert.StartsWith("fb://page/", Engine.OpenedUrls[Engine.OpenedUrls.Count - 1]);
        }
        finally
        {
            AndroidJavaObject.InstalledPackages.Clear();
        }
        Host.Click("ButtonTwitter");
        Assert.StartsWith("https://twitter.com/", Engine.OpenedUrls[Engine.OpenedUrls.Count - 1]);
        Host.Click("BackButton");
        Host.Wait(1);
        Assert.Equal("01b_Options", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ScreensSpeakTheDeviceLanguage()
    {
        // GameStatus reads the language once a process; the other tests keep the process's first one.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GameStatus).TypeHandle);
        // LANG is set to a German locale for this launch and restored in finally, so the play and
        // music labels come out in German.
        string lang = Environment.GetEnvironmentVariable("LANG");
        Environment.SetEnvironmentVariable("LANG", "de_DE.UTF-8");
        try
        {
            Player.FirstLaunch();
            Player.Relaunch();
            Host.Wait(6);
            Assert.Equal("Spielen", Player.Text("Text"));
            Host.Click("ButtonOptions");
            Host.Wait(1.5f);
            Assert.Equal("musik", Player.Text("LabelMusic"));
        }
        finally
        {
            Environment.SetEnvironmentVariable("LANG", lang);
        }
    }
}
