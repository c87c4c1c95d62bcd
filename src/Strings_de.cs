/*
 * Holds German display text for the game as public static string fields on a MonoBehaviour, plus a
 * list of the German words for one to one hundred. The class has no methods, so other code reads
 * these fields directly by name. Because the fields are static, every reader shares one copy
 * whether or not the component is attached to any object. Only one field is built from another at
 * class initialisation; all the rest are literals.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The fields are neither const nor readonly, so any code can reassign one at runtime and every
/// later reader of that field then gets the new text.
/// </summary>
public class Strings_de : MonoBehaviour
{
    public static string bt_play = "Spielen";
    public static string bt_newGame = "Neues Spiel";
    public static string bt_share = "Teilen";
    public static string bt_tutorial = "Tutorial";
    public static string bt_feedback = "Schreiben sie uns";
    public static string bt_rate = "5 Sterne geben";
    public static string bt_home = "Hauptmenü";
    public static string bt_quit = "Verlassen";
    public static string bt_continue = "Fortsetzen";

    public static string bt_noads = "Anzeigen entfernen";

    public static string bt_credits = "über uns";

    public static string bt_on = "an";
    public static string bt_off = "aus";

    public static string bt_login = "anmelden";

    public static string bt_logout = "abmelden";

    public static string bt_leaderboard = "bestenlisten";

    public static string bt_achievements = "meine erfolge";

    public static string bt_restore = "kauf wiederherstellen";

    public static string lb_music = "musik";
    public static string lb_sounds = "töne";
    public static string lb_nightTheme = "nachtthema";
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "höchste zahl";
    public static string lb_highScore = "beste score";
    public static string lb_longestGame = "längstes spiel";
    public static string lb_gameCenterConnected = "verbunden";

    /// <summary>
    /// These short phrases carry no trailing punctuation or spaces, so any number or label placed
    /// next to them has to bring its own spacing.
    /// </summary>
    public static string find = "Machen Sie";
    public static string found = "Das ist";
    public static string gameOver = "Spiel vorbei";
    public static string level = "level";
    public static string points = "punkte";
    public static string numberFul = "Numberful";
    public static string bestScore = "Beste Score";
    public static string tooEasy = "Too easy!!! :)";
    public static string makeAPause = "Pause";

    public static string tutorial_01_message1 = "Mathe lügt nicht.";
    public static string tutorial_01_bt_start = "Start";

    public static string tutorial_02_message1 = "Addiere die Zahlen durch Schieben";

    public static string tutorial_03_message1 = "Toll! Probier es nun aus!";
    public static string tutorial_03_bt_start = "Los";

    public static string tutorial_04_message1 = "Je mehr Summanden, desto mehr Punkte";

    public static string tutorial_05_message1 = "Sehr gut! Und nun auf Zeit!";
    public static string tutorial_05_bt_start = "Weiter";

    public static string tutorial_06_message1 = "Nutze den Zeit-Bonus für mehr Sekunden";

    /// <summary>
    /// The embedded \n splits this message onto two lines when the text is drawn as-is.
    /// </summary>
    public static string tutorial_07_message1 = "Das war's!\nWillkommen im #Numberful!";
    public static string tutorial_07_bt_start = "Alles klar!";

    /// <summary>
    /// There are separate Android and iOS titles but only one shared body text and one pair of
    /// answers, so choosing the platform's title is left to the reader of these fields.
    /// </summary>
    public static string tutorial_07_popup_title_Android = "Google Play Spiele";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "Möchtest du den Zugang zu den bestenlisten und erfolge?";
    public static string tutorial_07_popup_yes = "Ja";
    public static string tutorial_07_popup_no = "Nein";

    public static string powerup_title_freeze = "Zeit für 7 Sekunden einfrieren";
    public static string powerup_description_freeze = "Hole dir diese Auszeichnung nach 5 aufeinanderfolgenden Zeit-Bonussen.";
    public static string powerup_title_skip = "Zahl überspringen";
    public static string powerup_description_skip = "Das wird freigeschaltet, sobald die Zahl 30 erreicht ist.";
    public static string powerup_title_multiply = "Doppelte Punkte";
    public static string powerup_description_multiply = "Mit über 4000 Punkten kannst du das freischalten. Strebe ungeahnte Höhen an!";
    public static string powerup_title_unlocked = "Freigeschaltet";
    public static string powerup_description_unlocked = "Sammele dies zum Freischalten.";

    /// <summary>
    /// The two share pieces have no leading or trailing spaces, so whatever joins them must add the
    /// spacing itself, both between the pieces and around anything inserted between them.
    /// </summary>
    public static string share_message_part_1 = "Habe";
    public static string share_message_part_2 = "in #Numberful erreicht. Und du?";
    /// <summary>
    /// C# runs static field initialisers in the order they appear in the file, so numberFul already
    /// holds "Numberful" here and this becomes "Numberful bewerten". If numberFul were moved below
    /// this line, it would still be null at this point and the result would be " bewerten".
    /// </summary>
    public static string appRater_TITLE = numberFul + " bewerten";
    public static string appRater_MESSAGE = "Wenn Ihnen diese App gefällt, bewerten Sie sie bitte. Vielen Dank dafür!";
    public static string appRater_NO = "Nein";
    public static string appRater_YES = "Bewerten";
    public static string appRater_LATER = "Später";

    /// <summary>
    /// There are one hundred entries in ascending order, so index n-1 holds the word for n. For
    /// example, index 0 is "eins", index 29 is "dreißig" and index 99 is "hundert". An index of 100
    /// or more, or below zero, throws ArgumentOutOfRangeException, and the list is mutable, so code
    /// that edits it shifts every later index.
    /// </summary>
    public static List<string> numbersInWords = new List<string>
    { "eins", "zwei", "drei", "vier", "fünf",
            "sechs", "sieben", "acht", "neun", "zehn",
            "elf", "zwölf", "dreizehn", "vierzehn", "fünfzehn",
            "sechzehn", "siebzehn", "achtzehn", "neunzehn", "zwanzig",
            "einundzwanzig", "zweiundzwanzig", "dreiundzwanzig", "vierundzwanzig", "fünfundzwanzig",
            "sechsundzwanzig", "siebenundzwanzig", "achtundzwanzig", "neunundzwanzig", "dreißig",
            "einunddreißig", "zweiunddreißig", "dreiunddreißig", "vierunddreißig", "fünfunddreißig",
            "sechsunddreißig", "siebenunddreißig", "achtunddreißig", "neununddreißig", "vierzig",
            "einundvierzig", "zweiundvierzig", "dreiundvierzig", "vierundvierzig", "fünfundvierzig",
            "sechsundvierzig", "siebenundvierzig", "achtundvierzig", "neunundvierzig", "fünfzig",
            "einundfünfzig", "zweiundfünfzig", "dreiundfünfzig", "vierundfünfzig", "fünfundfünfzig",
            "sechsundfünfzig", "siebenundfünfzig", "achtundfünfzig", "neunundfünfzig", "sechzig",
            "einundsechzig", "zweiundsechzig", "dreiundsechzig", "vierundsechzig", "fünfundsechzig",
            "sechsundsechzig", "siebenundsechzig", "achtundsechzig", "neunundsechzig", "siebzig",
            "einundsiebzig", "zweiundsiebzig", "dreiundsiebzig", "vierundsiebzig", "fünfundsiebzig",
            "sechsundsiebzig", "siebenundsiebzig", "achtundsiebzig", "neunundsiebzig", "achtzig",
            "einundachtzig", "zweiundachtzig", "dreiundachtzig", "vierundachtzig", "fünfundachtzig",
            "sechsundachtzig", "siebenundachtzig", "achtundachtzig", "neunundachtzig", "neunzig",
            "einundneunzig", "zweiundneunzig", "dreiundneunzig", "vierundneunzig", "fünfundneunzig",
            "sechsundneunzig", "siebenundneunzig", "achtundneunzig", "neunundneunzig", "hundert"
    };


    // Video boosts
    public static string bt_boost = "Sehen Sie ein Video und erhalten ein Booster";
    /// <summary>
    /// These video-boost strings work like the rest of the file: plain static text with no
    /// placeholders, so the 90 seconds and 15 shown here are fixed wording and are not linked to
    /// any value the game uses.
    /// </summary>
    public static string boost_title = "Bitte wählen Sie";
    public static string boost_name_1 = "90 Sekunden";
    public static string boost_name_2 = "Beginnen ab 15";
    public static string boost_name_3 = "Power-ups aktiviert";
    public static string lb_boost_unavailbale = "Erhältlich noch einmal morgen";
    public static string bt_boost_unavailbale = "More boosts tomorrow";
}
