/*
 * Holds the English text of the whole interface as public static fields, which are read by name
 * without any instance of the class. It also holds the numbers from one to a hundred spelled out
 * in a list. Strings_es declares the same field names, one for one, so a field read here has its
 * counterpart there. None of the fields is const or readonly: each is set once, in the order
 * written, when the type is initialised, and any code may replace it afterwards for every reader.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// English UI texts, held in public static fields.
/// </summary>
public class Strings_en : MonoBehaviour
{
    public static string bt_play = "Play";
    public static string bt_newGame = "New Game";
    public static string bt_share = "Share";
    public static string bt_tutorial = "Tutorial";
    public static string bt_feedback = "Feedback";
    public static string bt_rate = "Rate 5 Stars";
    public static string bt_home = "Home";
    public static string bt_quit = "Quit";
    public static string bt_continue = "Continue";

    public static string bt_noads = "Remove Ads";

    /// <summary>
    /// From here on most texts are lower case, unlike the capitalised button texts above.
    /// </summary>
    public static string bt_credits = "about us";

    public static string bt_on = "on";
    public static string bt_off = "off";

    public static string bt_login = "log in";

    public static string bt_logout = "log out";

    public static string bt_leaderboard = "leaderboards";

    public static string bt_achievements = "achievements";

    public static string bt_restore = "restore purchases";

    public static string lb_music = "music";
    public static string lb_sounds = "sounds";
    public static string lb_nightTheme = "night theme";
    /// <summary>
    /// lb_gameCenter and lb_googlePlay hold the same words in both languages.
    /// </summary>
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "top number";
    public static string lb_highScore = "high score";
    public static string lb_longestGame = "longest game";
    public static string lb_gameCenterConnected = "connected";

    /// <summary>
    /// find and found are short lead-ins; neither holds a number, and neither ends with a space.
    /// </summary>
    public static string find = "Make a";
    public static string found = "That is";
    public static string gameOver = "Game Over";
    public static string level = "level";
    public static string points = "points";
    public static string numberFul = "Numberful";
    public static string bestScore = "Best Score";
    public static string tooEasy = "Too easy!!! :)";
    public static string makeAPause = "Take a break";

    /// <summary>
    /// The \n splits the message over two lines.
    /// </summary>
    public static string tutorial_01_message1 = "Remember,\nmath never lies.";
    public static string tutorial_01_bt_start = "Start";

    public static string tutorial_02_message1 = "Swipe across the numbers to add them up";

    public static string tutorial_03_message1 = "Great! Now you try it.";
    public static string tutorial_03_bt_start = "Go";

    public static string tutorial_04_message1 = "Make longer sums to earn more points";

    public static string tutorial_05_message1 = "Well done!\nNow against the clock!";
    public static string tutorial_05_bt_start = "Next";

    public static string tutorial_06_message1 = "Collect time bonuses to get extra seconds";

    public static string tutorial_07_message1 = "That's it!\nWelcome to #Numberful!";
    public static string tutorial_07_bt_start = "Got it!";

    /// <summary>
    /// There are two titles, one named for each platform; the choice between them is not made in
    /// this class.
    /// </summary>
    public static string tutorial_07_popup_title_Android = "Google Play Games";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "Do you want to unlock achievements and access the global leaderboards?";
    public static string tutorial_07_popup_yes = "Yes";
    public static string tutorial_07_popup_no = "No";

    /// <summary>
    /// The figures in these texts (7 seconds, 5 bonuses, 30, 4000) are plain text. Nothing here
    /// ties them to any value the game uses, so they must be edited by hand if those values change.
    /// </summary>
    public static string powerup_title_freeze = "Freeze time for 7 seconds";
    public static string powerup_description_freeze = "Collect 5 time bonuses in a row to unlock this badge.";
    public static string powerup_title_skip = "Skip a number";
    public static string powerup_description_skip = "Reach the number 30 once to unlock this for good.";
    public static string powerup_title_multiply = "Double points";
    public static string powerup_description_multiply = "Score 4000 points or more to unlock this. Aim higher than ever!";
    public static string powerup_title_unlocked = "Unlocked";
    public static string powerup_description_unlocked = "Collect this in your sums to activate it.";

    /// <summary>
    /// The message is held in two parts, and neither has a space at its inner end, so whatever
    /// joins them must add the spaces.
    /// </summary>
    public static string share_message_part_1 = "I reached";
    public static string share_message_part_2 = "in #Numberful. What about you?";
    /// <summary>
    /// Built from numberFul when the type is initialised, which gives "Rate Numberful". This works
    /// only because numberFul is declared above it; moved below, numberFul would still be null here
    /// and the title would come out as "Rate ". A later change to numberFul does not reach this
    /// field.
    /// </summary>
    public static string appRater_TITLE = "Rate " + numberFul;
    public static string appRater_MESSAGE = "If you enjoy this app, please take a moment to rate it. Thanks for your support!";
    public static string appRater_NO = "No";
    public static string appRater_YES = "Rate now";
    public static string appRater_LATER = "Later";

    /// <summary>
    /// Holds 100 words, with the word for n at index n - 1: index 0 is "one", 20 is "twenty-one"
    /// and 99 is "one hundred". Zero and numbers above 100 have no entry. As a static List it is
    /// one shared instance that any code can change.
    /// </summary>
    public static List<string> numbersInWords = new List<string>
    { "one", "two", "three", "four", "five",
            "six", "seven", "eight", "nine", "ten",
            "eleven", "twelve", "thirteen", "fourteen", "fifteen",
            "sixteen", "seventeen", "eighteen", "nineteen", "twenty",
            "twenty-one", "twenty-two", "twenty-three", "twenty-four", "twenty-five",
            "twenty-six", "twenty-seven", "twenty-eight", "twenty-nine", "thirty",
            "thirty-one", "thirty-two", "thirty-three", "thirty-four", "thirty-five",
            "thirty-six", "thirty-seven", "thirty-eight", "thirty-nine", "forty",
            "forty-one", "forty-two", "forty-three", "forty-four", "forty-five",
            "forty-six", "forty-seven", "forty-eight", "forty-nine", "fifty",
            "fifty-one", "fifty-two", "fifty-three", "fifty-four", "fifty-five",
            "fifty-six", "fifty-seven", "fifty-eight", "fifty-nine", "sixty",
            "sixty-one", "sixty-two", "sixty-three", "sixty-four", "sixty-five",
            "sixty-six", "sixty-seven", "sixty-eight", "sixty-nine", "seventy",
            "seventy-one", "seventy-two", "seventy-three", "seventy-four", "seventy-five",
            "seventy-six", "seventy-seven", "seventy-eight", "seventy-nine", "eighty",
            "eighty-one", "eighty-two", "eighty-three", "eighty-four", "eighty-five",
            "eighty-six", "eighty-seven", "eighty-eight", "eighty-nine", "ninety",
            "ninety-one", "ninety-two", "ninety-three", "ninety-four", "ninety-five",
            "ninety-six", "ninety-seven", "ninety-eight", "ninety-nine", "one hundred"
    };


    // Video boosts
    public static string bt_boost = "Watch a video to start with a boost";
    /// <summary>
    /// The boost names are numbered from 1, not 0.
    /// </summary>
    public static string boost_title = "Choose your boost";
    public static string boost_name_1 = "90 seconds";
    public static string boost_name_2 = "Start from 15";
    public static string boost_name_3 = "Power-ups enabled";
    /// <summary>
    /// The two *_unavailbale fields must keep this exact spelling in both classes, since code reads
    /// them by name.
    /// </summary>
    public static string lb_boost_unavailbale = "Available again tomorrow";
    public static string bt_boost_unavailbale = "More boosts tomorrow";
}
