/*
 * Tracks three power-ups: freeze, skip and multiply. Unlocked is saved through PlayerPrefsManager
 * and mirrored in PreferencesGetter; active means charged for the current game. Each button's
 * sprite and lock overlay show these states. Activating plays a sound, logs an analytics event and
 * swaps the sprite 0.2 s later. Clicking a charged button spends it on Countdown, Points or Grid.
 * Clicking a locked or uncharged button opens a dialog.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnlockSpecialBonusHandler : MonoBehaviour
{

	public Sprite[] freezSprites;
	public Sprite[] skipSprites;
	public Sprite[] multiplySprites;

	/// <summary>
	/// Counts IncreseToFreez calls made while freeze is still locked.
	/// </summary>
	int countBonusToFreez;
	/// <summary>
	/// The active flags mean charged and ready to spend, which is separate from the saved unlocked
	/// flags.
	/// </summary>
	bool isFreezActive;
	bool isSkipActive;
	bool isMultiplyActive;

	public GameObject lockFreezG;
	public GameObject lockSkipG;
	public GameObject lockMultiplyG;

	public AudioClip audioclip_unlock = null;
	public AudioClip audioclip_activeted = null;
	public AudioClip audioclip_freez = null;
	public AudioClip audioclip_skip = null;
	public AudioClip audioclip_multiply = null;
	/// <summary>
	/// Filled in Start by GameObject.Find, so objects named ToolSkip, ToolFreeze, ToolMultiply and
	/// TimerText must exist, or Start throws a null reference.
	/// </summary>
	public static GameObject skipBT;
	public static GameObject multiplyBT;
	public static GameObject freezBT;
	public static GameObject timerText;
	/// <summary>
	/// Screen positions converted to world space with the main camera once, in Start.
	/// </summary>
	public static Vector3 posFreezButton;
	public static Vector3 posSkipButton;
	public static Vector3 posMultiplyButton;
	public static Vector3 posTimerText;

	void Start ()
	{		
		skipBT = GameObject.Find ("ToolSkip");
		freezBT = GameObject.Find ("ToolFreeze");
		multiplyBT = GameObject.Find ("ToolMultiply");
		timerText = GameObject.Find ("TimerText");
		posFreezButton = Camera.main.ScreenToWorldPoint(freezBT.transform.position);
		posSkipButton = Camera.main.ScreenToWorldPoint(skipBT.transform.position);
		posMultiplyButton = Camera.main.ScreenToWorldPoint(multiplyBT.transform.position);
		posTimerText = Camera.main.ScreenToWorldPoint(timerText.transform.position);

		countBonusToFreez = 0;
		// Boost unlocks all three in memory only and charges them at once. ResetAll later reloads
		// the saved unlock state.
		if (PreferencesGetter.is_boost_powerups)
		{
			PreferencesGetter.isFreezUnlocked = true;
			PreferencesGetter.isMultiplyUnlocked = true;
			PreferencesGetter.isSkipUnloked = true;
			isFreezActive = true;
			isSkipActive = true;
			isMultiplyActive = true;
			SetFreezSpritesON();
			SetSkipSpritesON();
			SetMultiplySpritesON();
		}
		else
		{
			isFreezActive = false;
			SetFreezSpritesOFF ();
			isSkipActive = false;
			SetSkipSpritesOFF ();
			isMultiplyActive = false;
			SetMultiplySpritesOFF ();
			// With false, this only re-sets the flag and schedules the off sprite again after 0.2
			// s.
			SetMultiplyActiveStatus(false);
		}

		if (PreferencesGetter.isFreezUnlocked || PreferencesGetter.is_boost_powerups) 
		{
			lockFreezG.SetActive (false);
		}
		if (PreferencesGetter.isSkipUnloked || PreferencesGetter.is_boost_powerups) 
		{
			lockSkipG.SetActive (false);
		}
		if (PreferencesGetter.isMultiplyUnlocked || PreferencesGetter.is_boost_powerups) 
		{
			lockMultiplyG.SetActive (false);
		}


	}

	public static void ReproduceBonusSound(AudioClip audioclip)
	{
		// Plays at the world origin, and only when sounds are enabled.
		if (PreferencesGetter.isSoundsOn) {
			PlayAudioClip.PlayClipAt (audioclip, Vector3.zero);
		}
	}

	public void IncreseToFreez()
	{
		if (PreferencesGetter.isFreezUnlocked) {
			return;
		}
		countBonusToFreez++;
		print ("TO FREEEEEEEEEEEEEEZZZZZZZZZZZ= " + countBonusToFreez);
		// Example: the count is 4, so the fifth call makes it 5. The count resets to 0, the Grid
		// is told to freeze, and freeze unlocks. After that, the early return stops further
		// counting.
		if (countBonusToFreez == 5)
		{
			ResetCountBonusToFreez();
			FindObjectOfType<Grid> ().SetIsToFreez (true);
			UnlockFreez();
		}
	}

	public void ResetCountBonusToFreez()
	{
		countBonusToFreez = 0;
		print ("TO FREEEEEEEEEEEEEEZZZZZZZZZZZ= " + countBonusToFreez);
	}

	public void ResetAll()
	{
		ResetCountBonusToFreez ();
		SetFreezActiveStatus(false);
		SetSkipActiveStatus(false);
		SetMultiplyActiveStatus(false); 
		// Only after boost: boost is cleared, and the unlocked flags and lock overlays are
		// reloaded from saved prefs, undoing the temporary unlock from Start.
		if (PreferencesGetter.is_boost_powerups)
		{
			PreferencesGetter.resetBoots ();
			PreferencesGetter.isFreezUnlocked = PlayerPrefsManager.GetFreez ();
			PreferencesGetter.isSkipUnloked = PlayerPrefsManager.GetSkip ();
			PreferencesGetter.isMultiplyUnlocked = PlayerPrefsManager.GetMultiply ();
			if (PreferencesGetter.isFreezUnlocked)
			{
				lockFreezG.SetActive (false);
			} else {
				lockFreezG.SetActive (true);
			}
			if (PreferencesGetter.isSkipUnloked)
			{
				lockSkipG.SetActive (false);
			} else {
				lockSkipG.SetActive (true);
			}
			if (PreferencesGetter.isMultiplyUnlocked)
			{
				lockMultiplyG.SetActive (false);
			} else {
				lockMultiplyG.SetActive (true);
			}
		}
	}

	public void SetFreezActiveStatus(bool isActive)
	{
		isFreezActive = isActive;
		if (isActive) {
			GameStatus.isBonusSoundRunning = true;
			ReproduceBonusSound (audioclip_activeted); 
			GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Freeze:Enabled");
			// Invoke finds the method by its name string, so renaming the sprite methods breaks
			// this delay.
			Invoke ("SetFreezSpritesON", 0.2f);
		} else {
			Invoke ("SetFreezSpritesOFF", 0.2f);
		}
		print("IS FREEZ ACTIVE ="+isFreezActive);
	}

	public void SetSkipActiveStatus(bool isActive)
	{
		isSkipActive = isActive;
		if (isActive) {
			GameStatus.isBonusSoundRunning = true;
			ReproduceBonusSound (audioclip_activeted); 
			GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Skip:Enabled");
			Invoke ("SetSkipSpritesON", 0.2f);
		} else {
			Invoke ("SetSkipSpritesOFF", 0.2f);
		}
		print("IS SKIP ACTIVE ="+isSkipActive);
	}

	public void SetMultiplyActiveStatus(bool isActive)
	{
		isMultiplyActive = isActive;
		if (isActive) {
			GameStatus.isBonusSoundRunning = true;
			ReproduceBonusSound (audioclip_activeted); 
			GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Multiplier:Enabled");
			Invoke ("SetMultiplySpritesON", 0.2f);
		} else {
			Invoke ("SetMultiplySpritesOFF", 0.2f);
		}
		print("IS MULTIPLY ACTIVE ="+isMultiplyActive);
	}
	public bool GetFreezActiveStatus()
	{
		return isFreezActive;
	}

	public bool GetSkipActiveStatus()
	{
		return isSkipActive;
	}

	public bool GetMultiplyActiveStatus()
	{
		return isMultiplyActive;
	}

	/// <summary>
	/// Saves the unlock and reads it back, so PreferencesGetter mirrors what was stored. It then
	/// tells the Grid and triggers the lock animation. UnlockSkip and UnlockMultiply follow the
	/// same order.
	/// </summary>
	public void UnlockFreez()
	{
		GameStatus.isBonusSoundRunning = true;
		ReproduceBonusSound (audioclip_unlock);
		PlayerPrefsManager.SetFreezStatus ();
		PreferencesGetter.isFreezUnlocked = PlayerPrefsManager.GetFreez ();
		FindObjectOfType<Grid> ().SetIsToFreez (true);
		UnlockAnimation (lockFreezG);
		GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Freeze:Unlocked");
	}

	public void UnlockSkip()
	{
		GameStatus.isBonusSoundRunning = true;
		ReproduceBonusSound (audioclip_unlock);
		PlayerPrefsManager.SetSkipStatus ();
		PreferencesGetter.isSkipUnloked = PlayerPrefsManager.GetSkip ();
		FindObjectOfType<Grid> ().SetIsToSkip (true);
		UnlockAnimation (lockSkipG);
		GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Skip:Unlocked");
	}

	public void UnlockMultiply()
	{
		GameStatus.isBonusSoundRunning = true;
		ReproduceBonusSound (audioclip_unlock);
		PlayerPrefsManager.SetMultiplyStatus ();
		PreferencesGetter.isMultiplyUnlocked = PlayerPrefsManager.GetMultiply ();
		FindObjectOfType<Grid> ().SetIsToMultiply (true);
		UnlockAnimation (lockMultiplyG);
		GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Multiplier:Unlocked");
	}

	public void SetFreezSpritesON()
	{
		// Each sprite array uses index 0 for off and 1 for on, so it needs two entries.
		freezBT.GetComponent<Image> ().sprite = freezSprites [1];
	}

	public void SetFreezSpritesOFF()
	{
		freezBT.GetComponent<Image> ().sprite = freezSprites [0];
	}

	public void SetSkipSpritesON()
	{
		skipBT.GetComponent<Image> ().sprite = skipSprites [1];
	}

	public void SetSkipSpritesOFF()
	{
		skipBT.GetComponent<Image> ().sprite = skipSprites [0];
	}

	public void SetMultiplySpritesON()
	{
		multiplyBT.GetComponent<Image> ().sprite = multiplySprites [1];
	}

	public void SetMultiplySpritesOFF()
	{
		multiplyBT.GetComponent<Image> ().sprite = multiplySprites [0];
	}

	/// <summary>
	/// Three outcomes. Locked opens the locked dialog. Charged spends freeze on the countdown and
	/// clears the charge. Unlocked but uncharged opens the unlocked dialog.
	/// </summary>
	public void OnClickFreezButton()
	{
		if (!PreferencesGetter.isFreezUnlocked) {
			FindObjectOfType<DialogPowerLocked> ().ShowDialog ("freez");
		} else {
			if (GetFreezActiveStatus())
			{
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Freeze:Used");
				GameStatus.isBonusSoundRunning = false;
			    ReproduceBonusSound (audioclip_freez);
				FindObjectOfType<Countdown> ().FreezTheTime ();
				SetFreezActiveStatus(false);
			} else {
				FindObjectOfType<DialogPowerUnLocked> ().ShowDialog ("freez");
			}
		}
	}

	public void OnClickMultiplyButton()
	{
		if (!PreferencesGetter.isMultiplyUnlocked) {
			FindObjectOfType<DialogPowerLocked> ().ShowDialog ("multiply");
		} else {
			if (GetMultiplyActiveStatus())
			{
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Multiplier:Used");
				GameStatus.isBonusSoundRunning = false;
				ReproduceBonusSound (audioclip_multiply);
				FindObjectOfType<Points> ().MultiplyPoints ();
				SetMultiplyActiveStatus(false);
			} else {
				FindObjectOfType<DialogPowerUnLocked> ().ShowDialog ("multiply");
			}
		}
	}

	public void OnClickSkipButton()
	{
		if (!PreferencesGetter.isSkipUnloked) {
			FindObjectOfType<DialogPowerLocked> ().ShowDialog ("skip");
		} else {
			if (GetSkipActiveStatus())
			{
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent("Powerup:Skip:Used");
				GameStatus.isBonusSoundRunning = true;
				ReproduceBonusSound (audioclip_skip);
				FindObjectOfType<Grid> ().SkipLevel ();
				SetSkipActiveStatus(false);
			}else {
				FindObjectOfType<DialogPowerUnLocked> ().ShowDialog ("skip");
			}
		}
	}

	public void UnlockAnimation(GameObject g)
	{
		// The lock object needs an Animator with an "unlock" trigger.
		g.GetComponent<Animator> ().SetTrigger ("unlock");
	}
}
