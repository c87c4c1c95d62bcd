using UnityEngine;
using Xunit;

public class PreferencesTests
{
    [Fact]
    public void InvertedTogglesFlipAndReadBackThroughPlayerPrefs()
    {
        PlayerPrefs.DeleteAll();
        Assert.True(PlayerPrefsManager.GetIsMusicOn());
        Assert.True(PlayerPrefsManager.GetIsSoundOn());
        Assert.True(PlayerPrefsManager.GetIsNightThemeOn());

        PlayerPrefsManager.SetMusicStatus();
        PlayerPrefsManager.SetSoundStatus();
        PlayerPrefsManager.SetNightThemeStatus();
        Assert.False(PlayerPrefsManager.GetIsMusicOn());
        Assert.False(PlayerPrefsManager.GetIsSoundOn());
        Assert.False(PlayerPrefsManager.GetIsNightThemeOn());

        PlayerPrefsManager.SetMusicStatus();
        Assert.True(PlayerPrefsManager.GetIsMusicOn());
    }
}
