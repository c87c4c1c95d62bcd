/*
 * Holds every Russian interface text of the game as a public static field: buttons, labels,
 * tutorial steps, power-up cards, the share message, the rating prompt and video boosts, plus a
 * list that spells the numbers one to a hundred. Nothing here is computed except appRater_TITLE,
 * which is built from numberFul when the type is initialized. The Chinese files declare the same
 * field names, so the sets stay parallel, and a key added to one file is missing from the others
 * until it is added there too. The class derives from MonoBehaviour but declares no methods.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Russian UI texts, held in public static fields.
/// </summary>
public class Strings_ru : MonoBehaviour
{
    /// <summary>
    /// None of these fields is readonly, so any code can overwrite one at run time, and every later
    /// reader then sees the new text for the rest of the run.
    /// </summary>
    public static string bt_play = "Играть";
    public static string bt_newGame = "Новая игра";
    public static string bt_share = "Поделиться";
    public static string bt_tutorial = "Обучение";
    public static string bt_feedback = "Написать нам";
    public static string bt_rate = "Поставить 5 звёзд";
    public static string bt_home = "Главное меню";
    public static string bt_quit = "Выйти";
    public static string bt_continue = "Продолжить";

    public static string bt_noads = "Убрать рекламу";

    public static string bt_credits = "о нас";

    public static string bt_on = "вкл";
    public static string bt_off = "выкл";

    public static string bt_login = "войти";

    public static string bt_logout = "выйти";

    public static string bt_leaderboard = "таблицы рекордов";

    public static string bt_achievements = "мои достижения";

    public static string bt_restore = "восстановить покупки";

    public static string lb_music = "музыка";
    public static string lb_sounds = "звуки";
    public static string lb_nightTheme = "ночная тема";
    /// <summary>
    /// The service names stay in lowercase Latin script, as in the other language files, so these
    /// are left untranslated.
    /// </summary>
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "наибольшее число";
    public static string lb_highScore = "рекорд";
    public static string lb_longestGame = "самая долгая игра";
    public static string lb_gameCenterConnected = "подключено";

    public static string find = "Составь число";
    public static string found = "Это число";
    public static string gameOver = "Игра окончена";
    public static string level = "уровень";
    public static string points = "очки";
    /// <summary>
    /// The game name is not translated, and appRater_TITLE below is built from this field, so
    /// editing it also changes that title.
    /// </summary>
    public static string numberFul = "Numberful";
    public static string bestScore = "Лучший результат";
    public static string tooEasy = "Слишком просто!!! :)";
    public static string makeAPause = "Пауза";

    /// <summary>
    /// The \n forces a line break, so this message always spans at least two lines.
    /// </summary>
    public static string tutorial_01_message1 = "Запомни:\nматематика не врёт.";
    public static string tutorial_01_bt_start = "Начать";

    public static string tutorial_02_message1 = "Проведи по числам, чтобы сложить их";

    public static string tutorial_03_message1 = "Отлично! Теперь твоя очередь!";
    public static string tutorial_03_bt_start = "Вперёд";

    public static string tutorial_04_message1 = "Чем длиннее сумма, тем больше очков";

    public static string tutorial_05_message1 = "Молодец!\nА теперь на время!";
    public static string tutorial_05_bt_start = "Далее";

    public static string tutorial_06_message1 = "Собирай бонусы времени, чтобы получить лишние секунды";

    public static string tutorial_07_message1 = "Вот и всё!\nДобро пожаловать в Numberful!";
    public static string tutorial_07_bt_start = "Понятно!";

    /// <summary>
    /// There are two titles for one prompt, one per store platform. The text and the yes/no
    /// captions that follow are shared by both.
    /// </summary>
    public static string tutorial_07_popup_title_Android = "Google Play Игры";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "Хочешь получать достижения и попасть в мировые таблицы рекордов?";
    public static string tutorial_07_popup_yes = "Да";
    public static string tutorial_07_popup_no = "Нет";

    /// <summary>
    /// The figures in these power-up texts (7 seconds, 5 bonuses, the number 30, 4000 points) are
    /// literal text. Nothing here ties them to other values, so when one changes, each language
    /// file needs the same edit by hand.
    /// </summary>
    public static string powerup_title_freeze = "Заморозить время на 7 секунд";
    public static string powerup_description_freeze = "Собери 5 бонусов времени подряд, чтобы получить эту награду.";
    public static string powerup_title_skip = "Пропустить число";
    public static string powerup_description_skip = "Открывается навсегда, как только ты дойдёшь до числа 30.";
    public static string powerup_title_multiply = "Двойные очки";
    public static string powerup_description_multiply = "Набери 4000 очков или больше, чтобы открыть это. Стремись к новым высотам!";
    public static string powerup_title_unlocked = "Открыто";
    public static string powerup_description_unlocked = "Собери это в своих суммах, чтобы включить.";

    /// <summary>
    /// Part 1 ends in a dash with no trailing space, and part 2 starts without a leading space. The
    /// game name sits in part 2 here but in part 1 in the Chinese files, so the two parts form a
    /// matched pair for each language rather than fixed halves of one sentence.
    /// </summary>
    public static string share_message_part_1 = "Мой рекорд —";
    public static string share_message_part_2 = "в #Numberful. А твой?";
    /// <summary>
    /// Static field initializers run in textual order, so numberFul is already set when this
    /// concatenation runs. If this line were moved above numberFul, it would join null as an empty
    /// string and the title would be just "Оценить " with its trailing space.
    /// </summary>
    public static string appRater_TITLE = "Оценить " + numberFul;
    public static string appRater_MESSAGE = "Если тебе нравится это приложение, пожалуйста, оцени его. Спасибо за поддержку!";
    public static string appRater_NO = "Нет";
    public static string appRater_YES = "Оценить";
    public static string appRater_LATER = "Позже";

    /// <summary>
    /// The list has one hundred entries, from one at index 0 to a hundred at index 99, so the word
    /// for n sits at index n - 1. For example, index 14 holds пятнадцать (15) and index 29 holds
    /// тридцать (30). An index below 0 or above 99 throws ArgumentOutOfRangeException. The list is
    /// static and mutable, so an Add or Remove by any caller shifts it for every reader.
    /// </summary>
    public static List<string> numbersInWords = new List<string>
    { "один", "два", "три", "четыре", "пять",
            "шесть", "семь", "восемь", "девять", "десять",
            "одиннадцать", "двенадцать", "тринадцать", "четырнадцать", "пятнадцать",
            "шестнадцать", "семнадцать", "восемнадцать", "девятнадцать", "двадцать",
            "двадцать один", "двадцать два", "двадцать три", "двадцать четыре", "двадцать пять",
            "двадцать шесть", "двадцать семь", "двадцать восемь", "двадцать девять", "тридцать",
            "тридцать один", "тридцать два", "тридцать три", "тридцать четыре", "тридцать пять",
            "тридцать шесть", "тридцать семь", "тридцать восемь", "тридцать девять", "сорок",
            "сорок один", "сорок два", "сорок три", "сорок четыре", "сорок пять",
            "сорок шесть", "сорок семь", "сорок восемь", "сорок девять", "пятьдесят",
            "пятьдесят один", "пятьдесят два", "пятьдесят три", "пятьдесят четыре", "пятьдесят пять",
            "пятьдесят шесть", "пятьдесят семь", "пятьдесят восемь", "пятьдесят девять", "шестьдесят",
            "шестьдесят один", "шестьдесят два", "шестьдесят три", "шестьдесят четыре", "шестьдесят пять",
            "шестьдесят шесть", "шестьдесят семь", "шестьдесят восемь", "шестьдесят девять", "семьдесят",
            "семьдесят один", "семьдесят два", "семьдесят три", "семьдесят четыре", "семьдесят пять",
            "семьдесят шесть", "семьдесят семь", "семьдесят восемь", "семьдесят девять", "восемьдесят",
            "восемьдесят один", "восемьдесят два", "восемьдесят три", "восемьдесят четыре", "восемьдесят пять",
            "восемьдесят шесть", "восемьдесят семь", "восемьдесят восемь", "восемьдесят девять", "девяносто",
            "девяносто один", "девяносто два", "девяносто три", "девяносто четыре", "девяносто пять",
            "девяносто шесть", "девяносто семь", "девяносто восемь", "девяносто девять", "сто"
    };


    // Video boosts
    public static string bt_boost = "Посмотри видео и начни игру с бустом";
    public static string boost_title = "Выбери буст";
    public static string boost_name_1 = "90 секунд";
    public static string boost_name_2 = "Начать с 15";
    public static string boost_name_3 = "Усилители включены";
    /// <summary>
    /// The lb_ and bt_ prefixes split one "unavailable" message into a label and a button caption,
    /// as with the other lb_ and bt_ fields.
    /// </summary>
    public static string lb_boost_unavailbale = "Снова доступно завтра";
    public static string bt_boost_unavailbale = "Новые бусты завтра";
}
