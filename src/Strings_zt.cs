/*
 * Holds the Traditional Chinese interface texts as public static fields, under the same names and
 * in the same order as the Simplified and Russian files, plus a list of Chinese numerals from one
 * to a hundred. Most values match the Simplified file in traditional characters, and
 * appRater_TITLE is the only value joined from another field.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Traditional Chinese UI texts, kept in static fields so they can be read without an instance.
/// </summary>
public class Strings_zt : MonoBehaviour
{
    /// <summary>
    /// Like the other language files, these fields are static and writable, so a change made at run
    /// time reaches every reader at once.
    /// </summary>
    public static string bt_play = "開始遊戲";
    public static string bt_newGame = "新遊戲";
    public static string bt_share = "分享";
    public static string bt_tutorial = "教學";
    public static string bt_feedback = "意見回饋";
    public static string bt_rate = "給個5星好評";
    public static string bt_home = "主選單";
    public static string bt_quit = "離開";
    public static string bt_continue = "繼續";

    public static string bt_noads = "移除廣告";

    public static string bt_credits = "關於我們";

    public static string bt_on = "開";
    public static string bt_off = "關";

    /// <summary>
    /// Login and logout are separate words here (登入, 登出), while bt_quit uses 離開, so none of these
    /// texts repeats another.
    /// </summary>
    public static string bt_login = "登入";

    public static string bt_logout = "登出";

    public static string bt_leaderboard = "排行榜";

    public static string bt_achievements = "我的成就";

    public static string bt_restore = "恢復購買";

    public static string lb_music = "音樂";
    public static string lb_sounds = "音效";
    public static string lb_nightTheme = "夜間主題";
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "最大數字";
    public static string lb_highScore = "最高分";
    public static string lb_longestGame = "最長對局";
    /// <summary>
    /// 已連線 marks the connected state of the platform service named by lb_gameCenter, which stays in
    /// Latin script.
    /// </summary>
    public static string lb_gameCenterConnected = "已連線";

    public static string find = "湊出";
    public static string found = "這是";
    public static string gameOver = "遊戲結束";
    public static string level = "關卡";
    public static string points = "分";
    public static string numberFul = "Numberful";
    public static string bestScore = "最高分";
    public static string tooEasy = "太簡單了！！！ :)";
    public static string makeAPause = "暫停";

    public static string tutorial_01_message1 = "記住，\n數學從不說謊。";
    public static string tutorial_01_bt_start = "開始";

    public static string tutorial_02_message1 = "滑動連接數字，把它們加起來";

    public static string tutorial_03_message1 = "太棒了！再來試試這個。";
    public static string tutorial_03_bt_start = "出發";

    public static string tutorial_04_message1 = "加的數字越多，得分越高";

    public static string tutorial_05_message1 = "很好！\n現在開始計時！";
    public static string tutorial_05_bt_start = "下一步";

    public static string tutorial_06_message1 = "收集時間獎勵，獲得額外秒數";

    /// <summary>
    /// As in the Simplified file, the game name carries a leading # inside the welcome message.
    /// </summary>
    public static string tutorial_07_message1 = "就這些！\n歡迎來到 #Numberful！";
    public static string tutorial_07_bt_start = "明白了！";

    public static string tutorial_07_popup_title_Android = "Google Play 遊戲";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "要解鎖成就並查看全球排行榜嗎？";
    public static string tutorial_07_popup_yes = "是";
    public static string tutorial_07_popup_no = "否";

    /// <summary>
    /// The numbers in these power-up texts are literal, so they must agree with the Russian and
    /// Simplified texts whenever one of them changes.
    /// </summary>
    public static string powerup_title_freeze = "凍結時間 7 秒";
    public static string powerup_description_freeze = "連續收集 5 個時間獎勵，即可解鎖這枚酷炫徽章。";
    public static string powerup_title_skip = "跳過數字";
    public static string powerup_description_skip = "達到數字 30 一次，即可永久解鎖。";
    public static string powerup_title_multiply = "雙倍得分";
    public static string powerup_description_multiply = "獲得 4000 分以上即可解鎖。向新的高度衝刺吧！";
    public static string powerup_title_unlocked = "已解鎖";
    public static string powerup_description_unlocked = "在求和時收集此徽章即可啟用。";

    /// <summary>
    /// The game name sits in part 1 and part 2 ends the sentence, so the two parts only read
    /// correctly when joined in this order.
    /// </summary>
    public static string share_message_part_1 = "我在 #Numberful 中已經達到";
    public static string share_message_part_2 = "了，你呢？";
    /// <summary>
    /// Static initializers run in textual order, so numberFul is already set here. Moved above it,
    /// the title would read "為  評分", with null joined as an empty string.
    /// </summary>
    public static string appRater_TITLE = "為 " + numberFul + " 評分";
    public static string appRater_MESSAGE = "如果您喜歡這款應用程式，請花點時間為它評分。感謝您的支持！";
    public static string appRater_NO = "不，謝謝";
    public static string appRater_YES = "去評分";
    public static string appRater_LATER = "以後再說";

    /// <summary>
    /// This list is identical to the Simplified list, since these numerals share one form in both
    /// scripts. The word for n is at index n - 1, for example index 29 is 三十 (30). Indexes outside
    /// 0 to 99 throw ArgumentOutOfRangeException.
    /// </summary>
    public static List<string> numbersInWords = new List<string>
    { "一", "二", "三", "四", "五", "六", "七", "八", "九", "十",
            "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九", "二十",
            "二十一", "二十二", "二十三", "二十四", "二十五", "二十六", "二十七", "二十八", "二十九", "三十",
            "三十一", "三十二", "三十三", "三十四", "三十五", "三十六", "三十七", "三十八", "三十九", "四十",
            "四十一", "四十二", "四十三", "四十四", "四十五", "四十六", "四十七", "四十八", "四十九", "五十",
            "五十一", "五十二", "五十三", "五十四", "五十五", "五十六", "五十七", "五十八", "五十九", "六十",
            "六十一", "六十二", "六十三", "六十四", "六十五", "六十六", "六十七", "六十八", "六十九", "七十",
            "七十一", "七十二", "七十三", "七十四", "七十五", "七十六", "七十七", "七十八", "七十九", "八十",
            "八十一", "八十二", "八十三", "八十四", "八十五", "八十六", "八十七", "八十八", "八十九", "九十",
            "九十一", "九十二", "九十三", "九十四", "九十五", "九十六", "九十七", "九十八", "九十九", "一百"
    };


    // Video boosts
    public static string bt_boost = "觀看影片，帶著加成開局";
    /// <summary>
    /// The boost names follow the Russian and Simplified files one to one, and boost_name_1 and
    /// boost_name_2 hold their numbers as plain text.
    /// </summary>
    public static string boost_title = "請選擇加成";
    public static string boost_name_1 = "90 秒";
    public static string boost_name_2 = "從 15 開始";
    public static string boost_name_3 = "強化道具已啟用";
    public static string lb_boost_unavailbale = "明天可再次使用";
    public static string bt_boost_unavailbale = "明天有更多加成";
}
