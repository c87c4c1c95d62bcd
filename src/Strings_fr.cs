/*
 * Holds the French texts as public static string fields plus one list of number words. Static
 * field initializers set every value before any field is first read. No method here reads, checks
 * or changes them, and no field is readonly or const, so any code can assign a new text that lasts
 * for the rest of the run. Only appRater_TITLE is built from another field, which makes
 * declaration order matter for it. Static fields need no instance, so reading them does not
 * require a live MonoBehaviour component.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// French UI texts, held in public static fields.
/// </summary>
public class Strings_fr : MonoBehaviour
{
    /// <summary>
    /// These captions are stored capitalised, and nothing in this class changes the case of any
    /// text.
    /// </summary>
    public static string bt_play = "Jouer";
    public static string bt_newGame = "Nouvelle partie";
    public static string bt_share = "Partager";
    public static string bt_tutorial = "Tutoriel";
    public static string bt_feedback = "Nous écrire";
    public static string bt_rate = "Donner 5 étoiles";
    public static string bt_home = "Menu principal";
    public static string bt_quit = "Quitter";
    public static string bt_continue = "Continuer";

    public static string bt_noads = "Supprimer les pubs";

    public static string bt_credits = "à propos";

    /// <summary>
    /// bt_on and bt_off are a lower-case pair of opposite states, unlike the capitalised captions
    /// above.
    /// </summary>
    public static string bt_on = "activé";
    public static string bt_off = "désactivé";

    public static string bt_login = "se connecter";

    public static string bt_logout = "se déconnecter";

    public static string bt_leaderboard = "classements";

    public static string bt_achievements = "mes succès";

    public static string bt_restore = "restaurer mes achats";

    public static string lb_music = "musique";
    public static string lb_sounds = "sons";
    public static string lb_nightTheme = "thème nuit";
    /// <summary>
    /// lb_gameCenter and lb_googlePlay keep the platform names untranslated and in lower case.
    /// Every language class in this document stores these same two values.
    /// </summary>
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "plus grand nombre";
    public static string lb_highScore = "meilleur score";
    public static string lb_longestGame = "partie la plus longue";
    public static string lb_gameCenterConnected = "connecté";

    /// <summary>
    /// find and found hold only a lead-in phrase, with no number and no trailing space.
    /// </summary>
    public static string find = "Forme le";
    public static string found = "Ça fait";
    public static string gameOver = "Partie terminée";
    public static string level = "niveau";
    public static string points = "points";
    /// <summary>
    /// The game name is left untranslated. appRater_TITLE reads this field, but later texts that
    /// mention the name spell it out as literals and do not follow a change here.
    /// </summary>
    public static string numberFul = "Numberful";
    public static string bestScore = "Meilleur score";
    public static string tooEasy = "Trop facile !!! :)";
    public static string makeAPause = "Pause";

    /// <summary>
    /// The \n escape splits the text into two lines: "N'oublie pas," and then "les maths ne mentent
    /// pas."
    /// </summary>
    public static string tutorial_01_message1 = "N'oublie pas,\nles maths ne mentent pas.";
    public static string tutorial_01_bt_start = "Commencer";

    public static string tutorial_02_message1 = "Glisse sur les nombres pour les additionner";

    public static string tutorial_03_message1 = "Génial ! À toi de jouer !";
    public static string tutorial_03_bt_start = "C'est parti";

    public static string tutorial_04_message1 = "Plus la somme est longue, plus tu marques de points";

    public static string tutorial_05_message1 = "Très bien !\nMaintenant, contre la montre !";
    public static string tutorial_05_bt_start = "Suivant";

    public static string tutorial_06_message1 = "Attrape les bonus de temps pour gagner des secondes";

    public static string tutorial_07_message1 = "C'est tout !\nBienvenue dans Numberful !";
    public static string tutorial_07_bt_start = "Compris !";

    public static string tutorial_07_popup_title_Android = "Google Play Jeux";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "Veux-tu débloquer des succès et accéder aux classements mondiaux ?";
    public static string tutorial_07_popup_yes = "Oui";
    public static string tutorial_07_popup_no = "Non";

    /// <summary>
    /// The figures in these texts (7 seconds, 5 bonuses in a row, the number 30, 4000 points) are
    /// plain text tied to no value in this class. Changing such a figure means editing the string
    /// in every language class.
    /// </summary>
    public static string powerup_title_freeze = "Geler le temps 7 secondes";
    public static string powerup_description_freeze = "Obtiens 5 bonus de temps d'affilée pour débloquer ce badge.";
    public static string powerup_title_skip = "Passer un nombre";
    public static string powerup_description_skip = "Atteins une fois le nombre 30 pour le débloquer pour toujours.";
    public static string powerup_title_multiply = "Points doublés";
    public static string powerup_description_multiply = "Marque au moins 4000 points pour le débloquer. Vise toujours plus haut !";
    public static string powerup_title_unlocked = "Débloqué";
    public static string powerup_description_unlocked = "Récupère-le dans tes sommes pour l'activer.";

    /// <summary>
    /// The share sentence is split into two fields, and neither carries the space at the join:
    /// "J'ai atteint le" ends without one, and "dans #Numberful. Et toi ?" starts without one.
    /// </summary>
    public static string share_message_part_1 = "J'ai atteint le";
    public static string share_message_part_2 = "dans #Numberful. Et toi ?";
    /// <summary>
    /// "Noter " + "Numberful" gives "Noter Numberful". Static initializers run in textual order, so
    /// this works only because numberFul is declared above. Placed below, numberFul would still be
    /// null here and the title would be just "Noter ".
    /// </summary>
    public static string appRater_TITLE = "Noter " + numberFul;
    public static string appRater_MESSAGE = "Si tu aimes cette appli, prends un instant pour la noter. Merci de ton soutien !";
    public static string appRater_NO = "Non";
    public static string appRater_YES = "Noter";
    public static string appRater_LATER = "Plus tard";

    /// <summary>
    /// One hundred entries, five per row, for the numbers 1 to 100. Index 0 is "un", so the word
    /// for n sits at index n - 1: index 29 is "trente" (30) and index 99 is "cent" (100). There is
    /// no word for zero, and an index outside 0–99 throws ArgumentOutOfRangeException. Spellings
    /// follow French rules, such as "et" in 21 through 71 and the final s of "quatre-vingts" at 80
    /// only.
    /// </summary>
    public static List<string> numbersInWords = new List<string>
    { "un", "deux", "trois", "quatre", "cinq",
            "six", "sept", "huit", "neuf", "dix",
            "onze", "douze", "treize", "quatorze", "quinze",
            "seize", "dix-sept", "dix-huit", "dix-neuf", "vingt",
            "vingt et un", "vingt-deux", "vingt-trois", "vingt-quatre", "vingt-cinq",
            "vingt-six", "vingt-sept", "vingt-huit", "vingt-neuf", "trente",
            "trente et un", "trente-deux", "trente-trois", "trente-quatre", "trente-cinq",
            "trente-six", "trente-sept", "trente-huit", "trente-neuf", "quarante",
            "quarante et un", "quarante-deux", "quarante-trois", "quarante-quatre", "quarante-cinq",
            "quarante-six", "quarante-sept", "quarante-huit", "quarante-neuf", "cinquante",
            "cinquante et un", "cinquante-deux", "cinquante-trois", "cinquante-quatre", "cinquante-cinq",
            "cinquante-six", "cinquante-sept", "cinquante-huit", "cinquante-neuf", "soixante",
            "soixante et un", "soixante-deux", "soixante-trois", "soixante-quatre", "soixante-cinq",
            "soixante-six", "soixante-sept", "soixante-huit", "soixante-neuf", "soixante-dix",
            "soixante et onze", "soixante-douze", "soixante-treize", "soixante-quatorze", "soixante-quinze",
            "soixante-seize", "soixante-dix-sept", "soixante-dix-huit", "soixante-dix-neuf", "quatre-vingts",
            "quatre-vingt-un", "quatre-vingt-deux", "quatre-vingt-trois", "quatre-vingt-quatre", "quatre-vingt-cinq",
            "quatre-vingt-six", "quatre-vingt-sept", "quatre-vingt-huit", "quatre-vingt-neuf", "quatre-vingt-dix",
            "quatre-vingt-onze", "quatre-vingt-douze", "quatre-vingt-treize", "quatre-vingt-quatorze", "quatre-vingt-quinze",
            "quatre-vingt-seize", "quatre-vingt-dix-sept", "quatre-vingt-dix-huit", "quatre-vingt-dix-neuf", "cent"
    };


    // Video boosts
    public static string bt_boost = "Regarde une vidéo pour commencer avec un boost";
    /// <summary>
    /// The 90 in boost_name_1 and the 15 in boost_name_2 are plain text, not linked to any value in
    /// this class.
    /// </summary>
    public static string boost_title = "Choisis ton boost";
    public static string boost_name_1 = "90 secondes";
    public static string boost_name_2 = "Commencer à 15";
    public static string boost_name_3 = "Power-ups activés";
    /// <summary>
    /// lb_boost_unavailbale and bt_boost_unavailbale word the same wait differently. Neither holds
    /// a time, only the word for tomorrow.
    /// </summary>
    public static string lb_boost_unavailbale = "De nouveau disponible demain";
    public static string bt_boost_unavailbale = "D'autres boosts demain";
}
