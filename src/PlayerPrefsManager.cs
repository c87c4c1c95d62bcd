/*
 * Reads and writes the game's persisted settings and progress through Unity's PlayerPrefs, with
 * static getters and setters so any script can call them without an instance. Every value is
 * stored as an int, and booleans become 0 or 1. Because GetInt returns 0 for a missing key, each
 * getter's comparison decides what a fresh install means. Music, sound, want-login and night theme
 * store 1 for off, so they start on. The unlock, no-ads, login and boost flags start off.
 */
using UnityEngine;

public class PlayerPrefsManager : MonoBehaviour {

	/// <summary>
	/// These key strings are the stored identity of each value; if one changes, the old value can
	/// no longer be found and its getter reads 0 until the key is written again.
	/// </summary>
	private const string NO_FIRST_LAUNCH_KEY = "no_first_launch";
	private const string MUSIC_ON = "is music on";
	private const string SOUND_ON = "is sound on";
	private const string LOGIN_ON = "is login on";
	private const string NIGHT_ON = "is night on";
	private const string BEST_POINTS = "best_points";
	private const string BEST_TARGET = "best_target";
	private const string TIME_SECONDS = "time_seconds";
	private const string WANT_LOGIN = "want_login";
	private const string FREEZ_BONUS = "freez";
	private const string SKIP_BONUS = "skips";
	private const string MULTIPLY_BONUS = "multiply";
	private const string NO_ADS = "no_ads";
	private const string APPRATER = "app_rater";
	private const string LASTDAY = "lastDay";
    /// <summary>
    /// Through PreferencesGetter.ChangeUsedStatusBoost, boost 1 is "90seconds", boost 2 is "form15"
    /// and boost 3 is "powerUps".
    /// </summary>
    private const string BOOST_DAILY_COUNTER = "counter_daily_boost";
    private const string IS_BOOST_1_USED = "boost_1_used";
    private const string IS_BOOST_2_USED = "boost_2_used";
    private const string IS_BOOST_3_USED = "boost_3_used";

    /// <summary>
    /// Stores 1 for used and 0 for unused; the matching getter treats any nonzero value as used.
    /// </summary>
    public static void SetBoost_3_USED(bool used)
    {
        if (used)
        {
            PlayerPrefs.SetInt(IS_BOOST_3_USED, 1);
        }
        else
        {
            PlayerPrefs.SetInt(IS_BOOST_3_USED, 0);
        }
    }

    public static void SetBoost_2_USED(bool used)
    {
        if (used)
        {
            PlayerPrefs.SetInt(IS_BOOST_2_USED, 1);
        }
        else
        {
            PlayerPrefs.SetInt(IS_BOOST_2_USED, 0);
        }
    }

    public static void SetBoost_1_USED(bool used)
    {
        if (used)
        {
            PlayerPrefs.SetInt(IS_BOOST_1_USED, 1);
        }
        else
        {
            PlayerPrefs.SetInt(IS_BOOST_1_USED, 0);
        }
    }

	/// <summary>
	/// Holds the boosts left today; PreferencesGetter writes 3 on a new day and the reduced count
	/// after each activation.
	/// </summary>
	public static void SetBoostDailyCounter(int counter){
		PlayerPrefs.SetInt (BOOST_DAILY_COUNTER,counter);
	}

    /// <summary>
    /// Holds a day of month from DateTime.Now.Day (1 to 31); an unset key reads 0, which matches no
    /// real day.
    /// </summary>
    public static void SetLastDay(int lastDay)
    {
        PlayerPrefs.SetInt(LASTDAY, lastDay);
    }
    /// <summary>
    /// PreferencesGetter raises this counter once per launch, and 100 marks the rating prompt as
    /// finished.
    /// </summary>
    public static void SetAppRaterCounter(int c)
	{
		PlayerPrefs.SetInt (APPRATER, c);
	}

	public static void SetNoAds()
	{
		PlayerPrefs.SetInt (NO_ADS, 1);
	}
	/// <summary>
	/// Keeps only the highest time, so a value equal to or below the stored one is dropped. With
	/// the key unset (0), 45 is saved; a later 30 leaves 45.
	/// </summary>
	public static void SetSeconds (int seconds){
		if(seconds > GetTimeSeconds()){
			PlayerPrefs.SetInt (TIME_SECONDS, seconds);
		}
	}
	/// <summary>
	/// Unlike SetSeconds, this overwrites without comparing, so the caller must check the stored
	/// best first.
	/// </summary>
	public static void SetBestPoints (int points){
		PlayerPrefs.SetInt (BEST_POINTS, points);
	}
	public static void SetBestTarget (int target){
		PlayerPrefs.SetInt (BEST_TARGET, target);
	}
	public static void SetReturningPlayer()
	{
		PlayerPrefs.SetInt (NO_FIRST_LAUNCH_KEY, 1);
	}
	/// <summary>
	/// Toggles rather than sets: it writes 1 (off) when music currently reads on, and 0 when it
	/// reads off. From a stored 0, one call writes 1 and the next writes 0 again.
	/// </summary>
	public static void SetMusicStatus(){
		int musicOff = (!GetIsMusicOn()) ? 0 : 1;
		PlayerPrefs.SetInt (MUSIC_ON, musicOff);
	}
	public static void SetSoundStatus(){
		int soundOff = (!GetIsSoundOn()) ? 0 : 1;
		PlayerPrefs.SetInt (SOUND_ON, soundOff);
	}
	/// <summary>
	/// Uses the same toggle pattern, where a stored 1 means the player declined login.
	/// </summary>
	public static void SetWantLogin(){
		int loginDeclined = (!GetWantLogin()) ? 0 : 1;
		PlayerPrefs.SetInt (WANT_LOGIN, loginDeclined);
	}
	/// <summary>
	/// Login uses the plain mapping, 1 for on, so it reads off until set.
	/// </summary>
	public static void SetLoginStatus(bool isOn){
		int isLoginOn = (isOn) ? 1 : 0;
		PlayerPrefs.SetInt (LOGIN_ON, isLoginOn);
	}
	public static void SetNightThemeStatus(){
		int nightThemeOff = (!GetIsNightThemeOn()) ? 0 : 1;
		PlayerPrefs.SetInt (NIGHT_ON, nightThemeOff);
	}
	/// <summary>
	/// These unlocks only ever write 1; no method here writes 0 back to these keys.
	/// </summary>
	public static void SetFreezStatus(){
		PlayerPrefs.SetInt (FREEZ_BONUS, 1);
	}
	public static void SetSkipStatus(){
		PlayerPrefs.SetInt (SKIP_BONUS, 1);
	}



	public static void SetMultiplyStatus(){
		PlayerPrefs.SetInt (MULTIPLY_BONUS, 1);
	}
    public static bool GetBoost_1_USED()
    {

        if (PlayerPrefs.GetInt(IS_BOOST_1_USED) == 0)
        {
            return false;
        }

        else
        {
            return true;
        }
    }
    public static bool GetBoost_2_USED()
    {

        if (PlayerPrefs.GetInt(IS_BOOST_2_USED) == 0)
        {
            return false;
        }

        else
        {
            return true;
        }
    }
    public static bool GetBoost_3_USED()
    {

        if (PlayerPrefs.GetInt(IS_BOOST_3_USED) == 0)
        {
            return false;
        }

        else
        {
            return true;
        }
    }
	public static int GetDailyBoostCounter(){
		return PlayerPrefs.GetInt (BOOST_DAILY_COUNTER);
	}


	public static int GetLastDay()
    {
        return PlayerPrefs.GetInt(LASTDAY);
    }
	public static int GetAppRaterCounter()
	{
		return PlayerPrefs.GetInt (APPRATER);
	}

	public static int GetTimeSeconds()
	{
		return PlayerPrefs.GetInt (TIME_SECONDS);
	}

	public static int GetBestPoints()
	{
		return PlayerPrefs.GetInt (BEST_POINTS);
	}

	public static int GetBestTarget()
	{
		return PlayerPrefs.GetInt (BEST_TARGET);
	}

	/// <summary>
	/// True only for a stored 1, which SetReturningPlayer writes.
	/// </summary>
	public static bool IsReturningPlayer()
	{
		return (getIntFirstLunch ()==1) ? true : false;
	}

	public static int getIntFirstLunch(){
		return PlayerPrefs.GetInt (NO_FIRST_LAUNCH_KEY);
	}

	public static bool GetIsMusicOn(){
		// Inverted: only a stored 1 reads as off, so 0 and any other value mean music on.
		return (PlayerPrefs.GetInt (MUSIC_ON) == 1) ? false : true;
	}
	public static bool GetFreez(){
		// Any nonzero value counts as unlocked.
		return (PlayerPrefs.GetInt (FREEZ_BONUS) == 0) ? false : true;
        }
	public static bool GetSkip(){
		return (PlayerPrefs.GetInt (SKIP_BONUS) == 0) ? false : true;
	}
	public static bool GetMultiply(){
		return (PlayerPrefs.GetInt (MULTIPLY_BONUS) == 0) ? false : true;
	}
	public static bool GetIsSoundOn(){
		return (PlayerPrefs.GetInt (SOUND_ON) == 1) ? false : true;
	}
	public static bool GetIsLoginOn(){
		return (PlayerPrefs.GetInt (LOGIN_ON) == 0) ? false : true;
	}
	public static bool GetWantLogin(){
		return (PlayerPrefs.GetInt (WANT_LOGIN) == 1) ? false : true;
	}
	public static bool GetIsNightThemeOn(){
		return (PlayerPrefs.GetInt (NIGHT_ON) == 1) ? false : true;
	}
	public static bool GetIsNoAds(){
		return (PlayerPrefs.GetInt (NO_ADS) == 0) ? false : true;
	}
}
