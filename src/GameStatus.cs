/*
 * Holds the game's shared state as static fields: the current target number, localized text and
 * color pairs, and the lists of targets that trigger achievements, colorization or a text variant.
 * Awake sets the starting target, and Start then loads the language-dependent texts and
 * number-word lists and reports the first level start to GameAnalytics. UpdateTarget is the step
 * called on each completed level: it reports completion, advances and caps the target, fires
 * unlocks and UI updates, then reports the next start. FoundTargetText and NewTargetText build
 * display strings from the target, read through AmountInWords.
 */
using System;
using System.Collections.Generic;
using GameAnalyticsSDK;
using UnityEngine;

public class GameStatus : MonoBehaviour
{
    public static Color[] correctSequenceColor = new[]{new Color(0.64f,1f,0f),new Color(0.14f,0.63f,0.08f)};
    public static Color[] warningColor = new[] { new Color(0.98f, 0.16f, 0.31f), new Color(0.98f, 0.16f, 0.31f) };
    public static Color[] defaultColor = new[] {new Color(0.67f,0.945f,0.95f),new Color(0.08f,0.59f,0.63f)};
    public static Color[] timerColor = new[] { new Color(1f, 0.89f, 0f), new Color(0.98f, 0.45f, 0.13f) };
    public static Color[] pointsColor = new[] { new Color(0.99f, 1f, 0.96f), new Color(0.10f, 0.75f, 0.81f) };
    public static Color[] gameOverTopColor = new[] { new Color(1f, 0.89f, 0f), new Color(1f, 0.89f, 0f) };
    public static Color[] cellValueColor = new[] {new Color(0.81f,0.99f,1f),new Color(0.53f,0.51f,0.50f) };
    public static Color[] cellLabelColor = new[] {new Color(0.10f,0.75f,0.81f),new Color(0.34f,0.29f,0.25f) };
    public static Color[] buttonTextColor = new[] { new Color(0.67f, 0.94f, 0.95f), new Color(0.08f, 0.59f, 0.63f) };
    public static Color[] labelOnPrimaryButtonColor = new[] { new Color(0.81f, 0.99f, 1f), new Color(0.99f, 0.90f, 0.80f) };
    public static Color[] labelOnSecondaryButtonColor = new[] { new Color(0.08f, 0.59f, 0.63f), new Color(0.81f, 0.99f, 1f) };
    
    
    public static int target;
    public static string level;
    public static bool isBonusSoundRunning = false;
    public static bool isAnimationHand = false;
    public static bool isTutorial = false;
    /// <summary>
    /// Static initializers run once when the type is first used, so this index and the strings
    /// below keep the language chosen at that moment even if languageToUse changes later.
    /// </summary>
    public static int lenguageIndex = LanguagesDetector.languageToUse;
    public static bool debug = false;

    public static string selectMoreTilesText = StringsHandler.tooEasy_list[lenguageIndex];
    public static string gameOverTarget = StringsHandler.level_list[lenguageIndex] + " ";
    public static string gameOverPoints = StringsHandler.points_list[lenguageIndex] + " ";
    public static string gameOverLabelTop = StringsHandler.bestScore_list[lenguageIndex];
    public static string gameOverLabelDefault = StringsHandler.gameOver_list[lenguageIndex];
    public static string makeAText;
    public static string ThatisText;
    public static bool isPause = true;
    /// <summary>
    /// Replaced in Start with the list for the current language; until Start runs, AmountInWords
    /// reads this empty list and throws.
    /// </summary>
    public static List<String> targetInWordsArray = new List<String>();
    public static List<String> targetInWordsArrayAlt_CZ = new List<String>();
    public static List<Int32> targetsToUnlockAchievements = new List<int>(new[] { 10, 20, 30, 40, 50, 60, 70, 80, 90, 96 });
    public static List<Int32> targetWhitAnEnglish = new List<Int32>(new[] { 8, 11, 18, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89 });
    public static List<Int32> colorizeTarget = new List<Int32>(new[] { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 });
    public static bool animationRunning = false;

    public List<String> GetTargetInWords() { return targetInWordsArray; }
    public List<String> GetTargetInWordsAlt_CZ() { return targetInWordsArrayAlt_CZ; }

    /// <summary>
    /// Reports the current target as completed before it changes, and reports a start afterwards.
    /// In tutorial mode the target is not advanced, so the start event repeats the same level.
    /// </summary>
    public static void UpdateTarget()
    {
		
        GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, Convert.ToString(target));
        print("Level " + target + " completed");
		
        if (!isTutorial)
        {
            target++;

            // In debug mode the skip unlock happens on reaching target 2 instead of 30, and only
            // while it is not already unlocked.
            if (debug)
            {
                if (target == 2 && !PreferencesGetter.isSkipUnloked)
                {
                    FindObjectOfType<UnlockSpecialBonusHandler>().UnlockSkip();

                }

            }
            else if (target == 30 && !PreferencesGetter.isSkipUnloked)
            {

                FindObjectOfType<UnlockSpecialBonusHandler>().UnlockSkip();

            }

            // Completing level 100 gives 101, which is clamped back to 100, so later completions
            // keep reporting level 100 and the colorization check for 100 runs again.
            if (target > 100) { target = 100; }
            TryUnlockLevelAchievements(target);
            // Objects are looked up by scene name, so renaming "Points", "NumberIndicator" or
            // "Main Camera" breaks this call with a null reference.
            GameObject.Find("Points").GetComponent<Points>().SetMakeANumberLabelWithDelay();
            GameObject.Find("NumberIndicator").GetComponent<NumberIndicator>().StartToAnimate();
            if (colorizeTarget.Contains(target))
            {
                GameObject.Find("Main Camera").GetComponent<ScreensColorization>().AssigneColorization();
            }
        }
		
        GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, Convert.ToString(target));
		
        print("Level " + target + " started");
    }

    /// <summary>
    /// Only levels listed in targetsToUnlockAchievements unlock anything; for example 96 unlocks
    /// but 100 does not.
    /// </summary>
    public static void TryUnlockLevelAchievements(int level)
    {
        if (targetsToUnlockAchievements.Contains(level))
            SocialManager.Instance.unlockaAchievementLevel(level);
    }

    void Awake()
    {
        // Awake runs before Start, so the first start event in Start reports 15 when the boost
        // flag is set and 1 otherwise.
        if (PreferencesGetter.is_boost_from15)
        {
            target = 15;
            PreferencesGetter.resetBoots();
        }
        else
        {
            target = 1;
        }

    }

    public void Start()
    {
        animationRunning = false;

        // For indices 7 and 11 the number word comes before this text and a space is added between
        // them, so no trailing space is appended here.
        if (LanguagesDetector.languageToUse == 7 || LanguagesDetector.languageToUse == 11)
        {
            makeAText = StringsHandler.find_list[lenguageIndex] ;
        }
        else
        {
            makeAText = StringsHandler.find_list[lenguageIndex] + " ";
        }
        if (LanguagesDetector.languageToUse == 7 || LanguagesDetector.languageToUse == 11)
        {
            ThatisText = StringsHandler.found_list[lenguageIndex] ;
        }
        else
        {
            ThatisText = StringsHandler.found_list[lenguageIndex] + " ";
        }
        targetInWordsArray = StringsHandler.numbersInWords[lenguageIndex];
        // Always takes entry 0, whatever the current language index is.
        targetInWordsArrayAlt_CZ = StringsHandler.numbersInWordsAltCZ[0];
		
        GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, Convert.ToString(target));
		
        print("First Level " + target + " started");
    }



    public static string FoundTargetText() {

        if (LanguagesDetector.languageToUse == 7 || LanguagesDetector.languageToUse == 11)
        {
            return AmountInWords(target) + " " + ThatisText;
        }
        else if (LanguagesDetector.languageToUse == 12) // alt CZECH
        {
            return ThatisText +  AmountInWords_alt(target);
        }

        return ThatisText + AmountInWords(target);
    }
    public static string NewTargetText() {
        if (LanguagesDetector.languageToUse == 7 || LanguagesDetector.languageToUse == 11)
        {
            makeAText = StringsHandler.find_list[lenguageIndex];
            return AmountInWords(target) + " " + makeAText;
        }
        else if (LanguagesDetector.languageToUse == 0 && targetWhitAnEnglish.Contains(target))
        {
            makeAText = StringsHandler.find_list[lenguageIndex] + "n ";
        }
        else
        {
            makeAText = StringsHandler.find_list[lenguageIndex] + " ";
        }

        return makeAText + AmountInWords(target);
    }

    /// <summary>
    /// Number words are 1-based: amount 1 reads index 0. Zero, negative values or an amount beyond
    /// the list length throw ArgumentOutOfRangeException; UpdateTarget caps target at 100, so the
    /// largest index read is 99.
    /// </summary>
    public static string AmountInWords(int amount) {
        return targetInWordsArray[amount - 1];
    }
    public static string AmountInWords_alt(int amount)
    {
        return targetInWordsArrayAlt_CZ[amount - 1];
    }
}
