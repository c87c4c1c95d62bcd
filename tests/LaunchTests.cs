/*
 * Runs a first launch and a relaunch, checking the loaded preferences, the started services and
 * the routing: first-time players reach the tutorial and returning players the main menu, with the
 * menu track playing until play starts.
 */
using UnityEngine;
using Xunit;

public class LaunchTests
{
    static string Music { get { return GameObject.Find("Persistent Music").GetComponent<AudioSource>().clip.name; } }

    [Fact]
    public void LaunchLoadsThePrefsStartsTheServicesAndRoutesFirstTimeAndReturningPlayers()
    {
        // Activations keeps counting across tests, so only a rise since this launch is checked.
        int activations = Facebook.Unity.FB.Activations;
        Player.FirstLaunch();
        Assert.Equal("splash", Application.loadedLevelName);
        Assert.True(PreferencesGetter.isMusicOn);
        Assert.Equal(3, PreferencesGetter.bootsAvailable);
        Assert.Equal(1, PreferencesGetter.appRaterPopUpCounter);
        Assert.True(Heyzap.HeyzapAds.Started);
        Assert.True(Facebook.Unity.FB.Activations > activations);
        // The splash stays past 4.5 seconds and is gone by 5.5.
        Host.Wait(4.5f);
        Assert.Equal("splash", Application.loadedLevelName);
        Host.Wait(1);
        Assert.Equal("01_tutorial", Application.loadedLevelName);
        Assert.Equal("music_menu", Music);

        Player.Relaunch();
        Assert.Equal(2, PreferencesGetter.appRaterPopUpCounter);
        Host.Wait(6);
        Assert.Equal("00_Main", Application.loadedLevelName);
        Assert.Equal("music_menu", Music);
        Host.Click("ButtonPlay");
        Host.Wait(1.5f);
        Assert.Equal("music_play", Music);
        Assert.Empty(Engine.Errors);
    }
}
