/*
 * Checks the music, sound, night-theme and login flags that PlayerPrefsManager keeps in
 * PlayerPrefs, and how the daily boosts are spent and restored across launches. Each test first
 * wipes stored prefs, by DeleteAll or by a first launch, so it starts from the defaults.
 */
using UnityEngine;
using Xunit;

public class PreferencesTests
{
    [Fact]
    public void InvertedTogglesFlipAndReadBackThroughPlayerPrefs()
    {
        // With no keys stored, all three toggles read as on, so each stored value is inverted:
        // each Set call flips its toggle once and a second call flips it back.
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

public class BoostAndLoginPreferencesTests
{
    [Fact]
    public void WantLoginIsInvertedAndLoginStatusDirect()
    {
        UnityEngine.PlayerPrefs.DeleteAll();
        Assert.True(PlayerPrefsManager.GetWantLogin());
        Assert.False(PlayerPrefsManager.GetIsLoginOn());
        PlayerPrefsManager.SetWantLogin();
        PlayerPrefsManager.SetLoginStatus(true);
        // Want-login reads true while its key is missing and false once the key holds 1, while the
        // login status reads its key as stored.
        Assert.Equal(1, UnityEngine.PlayerPrefs.GetInt("want_login"));
        Assert.False(PlayerPrefsManager.GetWantLogin());
        Assert.Equal(1, UnityEngine.PlayerPrefs.GetInt("is login on"));
        Assert.True(PlayerPrefsManager.GetIsLoginOn());
    }

    [Fact]
    public void DailyBoostsComeBackOnAnotherDayOfTheMonthOnly()
    {
        Player.FirstLaunch();
        PreferencesGetter.activeABoots("90seconds");
        PreferencesGetter.activeABoots("form15");
        Player.Relaunch();
        Assert.Equal(1, PreferencesGetter.bootsAvailable);
        Assert.True(PreferencesGetter.is_boost_90seconds_USED && PreferencesGetter.is_boost_from15_USED);
        Assert.False(PreferencesGetter.is_boost_powerups_USED);

        // Moves the stored last day to another day of the month, always in 1 to 28 and never
        // today: on the 5th it becomes 6, on the 28th it becomes 1.
        PlayerPrefsManager.SetLastDay(System.DateTime.Now.Day % 28 + 1);
        Player.Relaunch();
        Assert.Equal(3, PreferencesGetter.bootsAvailable);
        Assert.False(PreferencesGetter.is_boost_90seconds_USED || PreferencesGetter.is_boost_from15_USED);

        for (int i = 0; i < 4; i++) PreferencesGetter.activeABoots("powerUps");
        Assert.Equal(0, PreferencesGetter.bootsAvailable);
        PreferencesGetter.activeABoots("nothing");
        Assert.Equal(0, PlayerPrefsManager.GetDailyBoostCounter());
    }
}
