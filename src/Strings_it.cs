/*
 * Holds the Italian texts as writable public static string fields plus one list of number words.
 * Static field initializers assign them in textual order, and other code reads each field by name.
 * Nothing here validates or transforms a value. appRater_TITLE is the only field computed from
 * another, so its line must stay below numberFul.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Italian UI texts, held in public static fields.
/// </summary>
public class Strings_it : MonoBehaviour
{
    public static string bt_play = "Gioca";
    public static string bt_newGame = "Nuova partita";
    public static string bt_share = "Condividi";
    public static string bt_tutorial = "Tutorial";
    public static string bt_feedback = "Scrivici";
    public static string bt_rate = "Dai 5 stelle";
    public static string bt_home = "Menu principale";
    public static string bt_quit = "Esci";
    public static string bt_continue = "Continua";

    public static string bt_noads = "Rimuovi la pubblicità";

    public static string bt_credits = "chi siamo";

    /// <summary>
    /// bt_on and bt_off hold the short answers "sì" and "no", not words for a switched state.
    /// </summary>
    public static string bt_on = "sì";
    public static string bt_off = "no";

    public static string bt_login = "accedi";

    public static string bt_logout = "disconnetti";

    public static string bt_leaderboard = "classifiche";

    public static string bt_achievements = "obiettivi";

    public static string bt_restore = "ripristina acquisti";

    public static string lb_music = "musica";
    public static string lb_sounds = "suoni";
    public static string lb_nightTheme = "tema notturno";
    /// <summary>
    /// The platform names stay untranslated and lower-case, matching the other language classes
    /// here.
    /// </summary>
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "numero più alto";
    public static string lb_highScore = "punteggio migliore";
    public static string lb_longestGame = "partita più lunga";
    public static string lb_gameCenterConnected = "connesso";

    /// <summary>
    /// find ("Fai") and found ("Hai fatto") are lead-ins only, with no number and no trailing
    /// space.
    /// </summary>
    public static string find = "Fai";
    public static string found = "Hai fatto";
    public static string gameOver = "Partita finita";
    public static string level = "livello";
    public static string points = "punti";
    public static string numberFul = "Numberful";
    public static string bestScore = "Miglior punteggio";
    public static string tooEasy = "Troppo facile!!! :)";
    public static string makeAPause = "Fai una pausa";

    /// <summary>
    /// The \n escape breaks the text after "Ricorda,", giving two lines.
    /// </summary>
    public static string tutorial_01_message1 = "Ricorda,\nla matematica non mente.";
    public static string tutorial_01_bt_start = "Inizia";

    public static string tutorial_02_message1 = "Scorri sui numeri per sommarli";

    public static string tutorial_03_message1 = "Ottimo! Ora prova tu.";
    public static string tutorial_03_bt_start = "Vai";

    public static string tutorial_04_message1 = "Fai somme più lunghe per ottenere più punti";

    public static string tutorial_05_message1 = "Molto bene!\nOra contro il tempo!";
    public static string tutorial_05_bt_start = "Avanti";

    public static string tutorial_06_message1 = "Raccogli i bonus tempo per avere secondi in più";

    /// <summary>
    /// The name appears as the literal "#Numberful", hash sign included, so this text ignores any
    /// change to numberFul.
    /// </summary>
    public static string tutorial_07_message1 = "Ecco fatto!\nBenvenuto in #Numberful!";
    public static string tutorial_07_bt_start = "Ho capito!";

    public static string tutorial_07_popup_title_Android = "Google Play Giochi";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "Vuoi sbloccare gli obiettivi e accedere alle classifiche mondiali?";
    public static string tutorial_07_popup_yes = "Sì";
    public static string tutorial_07_popup_no = "No";

    /// <summary>
    /// The 7 seconds, 5 bonuses, number 30 and 4000 points are plain text. No value in this class
    /// backs them, so a rule change means editing each language's string.
    /// </summary>
    public static string powerup_title_freeze = "Congela il tempo per 7 secondi";
    public static string powerup_description_freeze = "Raccogli 5 bonus tempo di fila per sbloccare questo distintivo.";
    public static string powerup_title_skip = "Salta un numero";
    public static string powerup_description_skip = "Raggiungi il numero 30 una volta per sbloccarlo per sempre.";
    public static string powerup_title_multiply = "Punti doppi";
    public static string powerup_description_multiply = "Ottieni almeno 4000 punti per sbloccarlo. Punta sempre più in alto!";
    public static string powerup_title_unlocked = "Sbloccato";
    public static string powerup_description_unlocked = "Raccoglilo nelle tue somme per attivarlo.";

    /// <summary>
    /// The share sentence is split in two: "Ho raggiunto" ends and "su #Numberful. E tu?" starts
    /// with no space at the join.
    /// </summary>
    public static string share_message_part_1 = "Ho raggiunto";
    public static string share_message_part_2 = "su #Numberful. E tu?";
    /// <summary>
    /// "Valuta " + "Numberful" gives "Valuta Numberful". If numberFul were declared after this
    /// line, it would still be null during initialization and the title would be only "Valuta ".
    /// </summary>
    public static string appRater_TITLE = "Valuta " + numberFul;
    public static string appRater_MESSAGE = "Se ti piace questa app, dedica un momento a valutarla. Grazie per il tuo supporto!";
    public static string appRater_NO = "No";
    public static string appRater_YES = "Valuta ora";
    public static string appRater_LATER = "Più tardi";

    /// <summary>
    /// One hundred entries for 1 to 100, where index n - 1 holds n. Index 0 is "uno", index 22 is
    /// "ventitré" (23) and index 99 is "cento". Tens drop their final vowel before "uno" and
    /// "otto", as in "ventuno" and "ventotto", and compounds ending in three carry an accent. An
    /// index outside 0–99 throws ArgumentOutOfRangeException.
    /// </summary>
    public static List<string> numbersInWords = new List<string>
    { "uno", "due", "tre", "quattro", "cinque",
            "sei", "sette", "otto", "nove", "dieci",
            "undici", "dodici", "tredici", "quattordici", "quindici",
            "sedici", "diciassette", "diciotto", "diciannove", "venti",
            "ventuno", "ventidue", "ventitré", "ventiquattro", "venticinque",
            "ventisei", "ventisette", "ventotto", "ventinove", "trenta",
            "trentuno", "trentadue", "trentatré", "trentaquattro", "trentacinque",
            "trentasei", "trentasette", "trentotto", "trentanove", "quaranta",
            "quarantuno", "quarantadue", "quarantatré", "quarantaquattro", "quarantacinque",
            "quarantasei", "quarantasette", "quarantotto", "quarantanove", "cinquanta",
            "cinquantuno", "cinquantadue", "cinquantatré", "cinquantaquattro", "cinquantacinque",
            "cinquantasei", "cinquantasette", "cinquantotto", "cinquantanove", "sessanta",
            "sessantuno", "sessantadue", "sessantatré", "sessantaquattro", "sessantacinque",
            "sessantasei", "sessantasette", "sessantotto", "sessantanove", "settanta",
            "settantuno", "settantadue", "settantatré", "settantaquattro", "settantacinque",
            "settantasei", "settantasette", "settantotto", "settantanove", "ottanta",
            "ottantuno", "ottantadue", "ottantatré", "ottantaquattro", "ottantacinque",
            "ottantasei", "ottantasette", "ottantotto", "ottantanove", "novanta",
            "novantuno", "novantadue", "novantatré", "novantaquattro", "novantacinque",
            "novantasei", "novantasette", "novantotto", "novantanove", "cento"
    };


    // Video boosts
    public static string bt_boost = "Guarda un video per iniziare con un potenziamento";
    /// <summary>
    /// The 90 and 15 in the boost names are literal text only.
    /// </summary>
    public static string boost_title = "Scegli il tuo potenziamento";
    public static string boost_name_1 = "90 secondi";
    public static string boost_name_2 = "Parti da 15";
    public static string boost_name_3 = "Power-up attivi";
    /// <summary>
    /// These two fields give the same "tomorrow" wait in different wording, and they are edited
    /// separately.
    /// </summary>
    public static string lb_boost_unavailbale = "Di nuovo disponibile domani";
    public static string bt_boost_unavailbale = "Altri potenziamenti domani";
}
