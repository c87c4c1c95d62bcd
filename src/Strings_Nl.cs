/*
 * Holds the Dutch text for the game's buttons, settings labels, tutorial steps, power-up cards,
 * share message, rating prompt and boost screen as public static strings. Other code reads them
 * through the class name, with no instance needed. The class derives from MonoBehaviour but has no
 * methods, so it does nothing as a component; its values come only from static field initializers,
 * which run in declaration order when the type is first used. The fields are not readonly, so any
 * code may overwrite a value at runtime.
 */
using UnityEngine;
using System.Collections.Generic;

public class Strings_nl : MonoBehaviour {

	/// <summary>
	/// Fields prefixed bt_ are button captions; lb_ fields further down are label texts, mostly
	/// lowercase as written here.
	/// </summary>
	public static string bt_play = "Speel";
	public static string bt_newGame = "Nieuw Spel";
	public static string bt_share = "Delen";
	public static string bt_tutorial = "Handleiding";
	public static string bt_feedback = "Feedback";
	public static string bt_rate = "Geef 5 Sterren";
	public static string bt_home = "Home";
	public static string bt_quit = "Stop";
	public static string bt_continue = "Verder";
	public static string bt_noads = "Verwijder advertenties";
	public static string bt_credits = "over ons";	
	
	/// <summary>
	/// On and off captions, presumably shared by the settings toggles listed under the lb_ labels
	/// below.
	/// </summary>
	public static string bt_on = "aan";
	public static string bt_off = "uit";
	public static string bt_login = "inloggen";
	public static string bt_logout = "uitloggen";
	public static string bt_leaderboard = "ranglijst";
	public static string bt_achievements = "prestaties";
	public static string bt_restore = "herstellen mijn aankoop";
	
	public static string lb_music = "muziek";
	public static string lb_sounds = "geluiden";
	public static string lb_nightTheme = "nacht-thema";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "hoogste getal";
	public static string lb_highScore = "topscore";
	public static string lb_longestGame = "langste spel";
	public static string lb_gameCenterConnected = "verbonden";
	
	/// <summary>
	/// Short lead-in phrases kept separate from any number so the caller can join them with other
	/// text.
	/// </summary>
	public static string find = "Maak een";
	public static string found = "Dat is";
	
	public static string gameOver = "Game Over";
	public static string level = "Level";
	public static string points = "punten";	
	
	public static string numberFul = "Numberful";
	public static string bestScore = "Beste Score";
	public static string tooEasy = "Too easy!!! :)";
	public static string makeAPause = "Maak een pauze";
	
	/// <summary>
	/// Tutorial text is grouped by step number; the embedded \n forces a line break inside the
	/// message.
	/// </summary>
	public static string tutorial_01_message1 = "Onthoud,\nwiskunde liegt niet.";
	public static string tutorial_01_bt_start = "Begin";
	
	public static string tutorial_02_message1 = "schuif de getallen om ze op te tellen";
	
	public static string tutorial_03_message1 = "Geweldig! Check dit eens.";
	public static string tutorial_03_bt_start = "Ga";
	
	public static string tutorial_04_message1 = "maak een langere som voor extra punten";
	
	public static string tutorial_05_message1 = "Goed zo!\nNu met de timer!";
	public static string tutorial_05_bt_start = "Volgende";
	
	public static string tutorial_06_message1 = "gebruik tijdsbonussen om extra seconden te herstellen";
	
	public static string tutorial_07_message1 = "Dat is alles!\nWelkom bij Numberful.";
	public static string tutorial_07_bt_start = "Klaar";
	/// <summary>
	/// The popup has separate Android and iOS titles but one shared body text and one yes/no pair.
	/// </summary>
	public static string tutorial_07_popup_title_Android = "Google Play Spel";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Wil je prestaties ontgrendelen en toegang verkrijgen tot de wereldwijde ranglijsten?";
	public static string tutorial_07_popup_yes = "Ja";
	public static string tutorial_07_popup_no = "Nee";
	
	/// <summary>
	/// Each power-up has a title and a description; the descriptions state the unlock condition,
	/// and the unlocked pair is shown once it is met.
	/// </summary>
	public static string powerup_title_freeze = "Bevries tijd voor 7s";
	public static string powerup_description_freeze = "Gebruik 5 tijdsbonussen achterelkaar om deze coole badge te ontgrendelen.";
	
	public static string powerup_title_skip = "Sla een getal over";
	public static string powerup_description_skip = "Bereik getal 30 één keer om dit voor altijd te ontgrendelen.";
	
	public static string powerup_title_multiply = "Dubbele punten";
	public static string powerup_description_multiply = "Verdien ≥ 4000 ptn om nieuwe hoogtepunten te ontgrendelen en te bereiken.";
	
	public static string powerup_title_unlocked = "Ontgrendeld";
	public static string powerup_description_unlocked = "Verzamel dit in je sommen om in te schakelen.";
	
	public static string share_message_part_1 = "";
	/// <summary>
	/// Second half of the share text; the hashtag is written out literally rather than built from
	/// numberFul.
	/// </summary>
	public static string share_message_part_2 = "bereikt in #Numberful. En jij?";
	
	/// <summary>
	/// Built from numberFul, which works only because numberFul is declared earlier and so is
	/// initialized first, giving "Beoordeel Numberful"; moved above it, this would read the
	/// still-null field and give "Beoordeel " with a trailing space.
	/// </summary>
	public static string appRater_TITLE = "Beoordeel " + numberFul;
	public static string appRater_MESSAGE = "Als u genieten van het gebruik van deze app, neem een moment om het te beoordelen.\nBedankt voor uw steun!";
	public static string appRater_NO = "Nee";
	public static string appRater_YES = "Beoordeel nu";
	public static string appRater_LATER = "Later";
	
	/// <summary>
	/// Holds 100 words for one through one hundred, starting at "één", so the word for n sits at
	/// index n - 1: 15 gives index 14, "vijftien", and 100 gives index 99, "honderd". Indexing with
	/// 0 or with anything above 100 throws ArgumentOutOfRangeException.
	/// </summary>
	public static List<string> numbersInWords = new List<string> { "één", "twee", "drie", "vier", "vijf", "zes", "zeven", "acht", "negen", "tien",
	"elf", "twaalf", "dertien", "veertien", "vijftien", "zestien", "zeventien", "achttien", "negentien", "twintig",
	"eenentwintig", "tweeëntwintig", "drieëntwintig", "vierentwintig", "vijfentwintig", "zesentwintig", "zevenentwintig", "achtentwintig", "negenentwintig", "dertig",
	"eenendertig", "tweeëndertig", "drieëndertig", "vierendertig", "vijfendertig", "zesendertig", "zevenendertig", "achtendertig", "negenendertig", "veertig",
	"eenenveertig", "tweeënveertig", "drieënveertig", "vierenveertig", "vijfenveertig", "zesenveertig", "zevenenveertig", "achtenveertig", "negenenveertig", "vijftig",
	"eenenvijftig", "tweeënvijftig", "drieënvijftig", "vierenvijftig", "vijfenvijftig", "zesenvijftig", "zevenenvijftig", "achtenvijftig", "negenenvijftig", "zestig",
	"eenenzestig", "tweeënzestig", "drieënzestig", "vierenzestig", "vijfenzestig", "zesenzestig", "zevenenzestig", "achtenzestig", "negenenzestig", "zeventig",
	"eenenzeventig", "tweeënzeventig", "drieënzeventig", "vierenzeventig", "vijfenzeventig", "zesenzeventig", "zevenenzeventig", "achtenzeventig", "negenenzeventig", "tachtig",
	"eenentachtig", "tweeëntachtig", "drieëntachtig", "vierentachtig", "vijfentachtig", "zesentachtig", "zevenentachtig", "achtentachtig", "negenentachtig", "negentig",
	"eenennegentig", "tweeënnegentig", "Drieënnegentig", "vierennegentig", "vijfennegentig", "zesennegentig", "zevenennegentig", "achtennegentig", "negenennegentig", "honderd"};
	
	/// <summary>
	/// Boost screen texts; the three boost names are numbered 1 to 3, and the unavailable pair
	/// covers the label and the button.
	/// </summary>
	public static string bt_boost = "Bekijk een video om te beginnen met een boost";
	public static string boost_title = "Kies je boost";
	public static string boost_name_1 = "90 seconden";
	public static string boost_name_2 = "Start vanaf 15";
	public static string boost_name_3 = "Power-ups ingeschakeld";
	public static string lb_boost_unavailbale = "Beschikbaar morgen weer";
	public static string bt_boost_unavailbale = "More boosts tomorrow";
}
