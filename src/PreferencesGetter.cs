/*
 * Loads stored preferences into static fields at scene start so other scripts can read them
 * without PlayerPrefs, and manages the daily boosts and the app-rating counter. Awake resets the
 * three boosts when the stored day differs from today, or else restores their count and used
 * flags. It then loads the no-ads flag and starts the ads. Start loads the other settings and
 * unlocks and counts this launch for the rating prompt. The static methods here that change a
 * stored value update both the field and its PlayerPrefs key.
 */
using System;
using UnityEngine;

public class PreferencesGetter : MonoBehaviour
{
    /// <summary>
    /// Starts true, and nothing in this class loads it from PlayerPrefs.
    /// </summary>
    public static bool isNightThemeOn = true;
    public static bool isSamsung;
    public static bool isThemeDayAvailable;
    public static bool isMusicOn;
    public static bool isSoundsOn;
    public static bool isLoginOn;
    public static bool wantLogin;
    public static bool isFreezUnlocked;
    public static bool isSkipUnloked;
    public static bool isMultiplyUnlocked;
    public static bool isNoAds;
    public static int consecutiveGames;
    public static int appRaterPopUpCounter;
    public GameObject facebook;

    public static int interstitialAndroidCounter;
    public static bool isMobangoStore;

    /// <summary>
    /// Marks which boost is active for the current game; activeABoots sets one and clears the other
    /// two.
    /// </summary>
    public static bool is_boost_powerups;
    public static bool is_boost_90seconds;
    public static bool is_boost_from15;

    /// <summary>
    /// Records whether each boost was spent today, mirrored in the boost_N_used keys.
    /// </summary>
    public static bool is_boost_90seconds_USED;
    public static bool is_boost_from15_USED;
    public static bool is_boost_powerups_USED;

    /// <summary>
    /// Holds the boosts left today, from 0 to 3.
    /// </summary>
    public static int bootsAvailable;
    

    private void Awake()
    {
        // Compares only the day of month; an unset key reads 0, so a first launch always takes the
        // reset branch.
        if (PlayerPrefsManager.GetLastDay() != DateTime.Now.Day)
        {
            PlayerPrefsManager.SetLastDay(DateTime.Now.Day);
            // A new day restores 3 boosts and clears every used flag, both in memory and in
            // PlayerPrefs.
            PreferencesGetter.bootsAvailable = 3;
            PlayerPrefsManager.SetBoostDailyCounter(3);
            PreferencesGetter.ChangeUsedStatusBoost("powerUps", false);
            PreferencesGetter.ChangeUsedStatusBoost("90seconds", false);
            PreferencesGetter.ChangeUsedStatusBoost("form15", false);
        }
        else
        {
            // On the same day, this restores the count and flags saved earlier.
            PreferencesGetter.bootsAvailable = PlayerPrefsManager.GetDailyBoostCounter();
            PreferencesGetter.is_boost_90seconds_USED = PlayerPrefsManager.GetBoost_1_USED();
            PreferencesGetter.is_boost_from15_USED = PlayerPrefsManager.GetBoost_2_USED();
            PreferencesGetter.is_boost_powerups_USED = PlayerPrefsManager.GetBoost_3_USED();
        }
        PreferencesGetter.isNoAds = PlayerPrefsManager.GetIsNoAds();
        // Throws if no AdsGameObject with an Ads component exists.
        GameObject.Find("AdsGameObject").GetComponent<Ads>().InitializeHeyZap ();
		
	}

    private void Start()
    {
        // Spawns the facebook prefab at the origin each time this component starts.
        Instantiate(facebook, Vector3.zero, Quaternion.identity);
        if (GameStatus.debug)
        {
           
        }
        PreferencesGetter.consecutiveGames = 0;
        PreferencesGetter.isMusicOn = PlayerPrefsManager.GetIsMusicOn();
        PreferencesGetter.isSoundsOn = PlayerPrefsManager.GetIsSoundOn();
        PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn();
        PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin();
        PreferencesGetter.isFreezUnlocked = PlayerPrefsManager.GetFreez();
        PreferencesGetter.isSkipUnloked = PlayerPrefsManager.GetSkip();
        PreferencesGetter.isMultiplyUnlocked = PlayerPrefsManager.GetMultiply();
        // This reads the counter first, then IncreseCounterAppRater reads it again and raises it;
        // RequestRate shows its prompt when the value is 3.
        PreferencesGetter.appRaterPopUpCounter = PlayerPrefsManager.GetAppRaterCounter();
        PreferencesGetter.IncreseCounterAppRater();
        print("freez unlock =" + PreferencesGetter.isFreezUnlocked);
        print("skip unlock =" + PreferencesGetter.isSkipUnloked);
        print("multiply unlock =" + PreferencesGetter.isMultiplyUnlocked);
        print(" NO ADS?" + PreferencesGetter.isNoAds);
        print("LAST DAY?" + PlayerPrefsManager.GetLastDay());

    }

    /// <summary>
    /// Maps powerUps to boost 3, 90seconds to boost 1 and form15 to boost 2; any other name is
    /// ignored.
    /// </summary>
    public static void ChangeUsedStatusBoost(string boost,bool isUsed){
        if (boost.Equals("powerUps"))
        {
            PreferencesGetter.is_boost_powerups_USED = isUsed;
            PlayerPrefsManager.SetBoost_3_USED(isUsed);
        }
        else if (boost.Equals("90seconds"))
        {
            PreferencesGetter.is_boost_90seconds_USED = isUsed;
            PlayerPrefsManager.SetBoost_1_USED(isUsed);
        }
        else if (boost.Equals("form15"))
        {
            PreferencesGetter.is_boost_from15_USED = isUsed;
            PlayerPrefsManager.SetBoost_2_USED(isUsed);
        }
    }
	public static void IncreseCounterAppRater(){
		// 100 is the stop value and is held rather than raised. Example: a stored 2 becomes 3 and
		// is saved.
		if (PlayerPrefsManager.GetAppRaterCounter () != 100) {
			PreferencesGetter.appRaterPopUpCounter = PlayerPrefsManager.GetAppRaterCounter () + 1;
			PlayerPrefsManager.SetAppRaterCounter (PreferencesGetter.appRaterPopUpCounter);
		} else {
			PreferencesGetter.appRaterPopUpCounter = 100;
		}
	}
	/// <summary>
	/// Pins the counter at 100 so later launches never reach 3 again.
	/// </summary>
	public static void DontShowAppRaterAnimore(){
		PreferencesGetter.appRaterPopUpCounter = 100;
		PlayerPrefsManager.SetAppRaterCounter (PreferencesGetter.appRaterPopUpCounter);
	}
	    /// <summary>
	    /// Clears only the active flags; the used flags and daily count stay as they are.
	    /// </summary>
	    public static void resetBoots()
    {
        is_boost_powerups = false;
        is_boost_90seconds = false;
        is_boost_from15 = false;
    }
    /// <summary>
    /// Activates one boost and clears the other two, marks it used, and spends one daily boost,
    /// clamped at 0 and saved. Example: with 1 left, activating 90seconds leaves 0, and activating
    /// again still leaves 0. An unknown name changes nothing.
    /// </summary>
    public static void activeABoots(string boots)
    {
        if (boots.Equals("powerUps"))
        {
            is_boost_powerups = true;
            is_boost_90seconds = false;
            is_boost_from15 = false;
            ChangeUsedStatusBoost("powerUps",true);
            PreferencesGetter.bootsAvailable--;
            if (PreferencesGetter.bootsAvailable < 0)
            {
                PreferencesGetter.bootsAvailable = 0;
            }
            PlayerPrefsManager.SetBoostDailyCounter(PreferencesGetter.bootsAvailable);
        }
        else if (boots.Equals("90seconds"))
        {

            is_boost_powerups = false;
            is_boost_90seconds = true;
            is_boost_from15 = false;
            ChangeUsedStatusBoost("90seconds",true);
            PreferencesGetter.bootsAvailable--;
            if (PreferencesGetter.bootsAvailable < 0)
            {
                PreferencesGetter.bootsAvailable = 0;
            }
            PlayerPrefsManager.SetBoostDailyCounter(PreferencesGetter.bootsAvailable);
        }
        else if (boots.Equals("form15"))
        {

            is_boost_powerups = false;
            is_boost_90seconds = false;
            is_boost_from15 = true;
            ChangeUsedStatusBoost("form15", true);
            PreferencesGetter.bootsAvailable--;
            if (PreferencesGetter.bootsAvailable < 0)
            {
                PreferencesGetter.bootsAvailable = 0;
            }
            PlayerPrefsManager.SetBoostDailyCounter(PreferencesGetter.bootsAvailable);
        }
    }

	/// <summary>
	/// Sets both the field and PlayerPrefs; no method here clears it.
	/// </summary>
	public static void SetNoAds(){
		PreferencesGetter.isNoAds = true;
		PlayerPrefsManager.SetNoAds();
	}
}
