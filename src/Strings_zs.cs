/*
 * Holds the Simplified Chinese interface texts as public static fields under the same names as the
 * Russian file, plus a list spelling one to a hundred in Chinese numerals. Apart from
 * appRater_TITLE, which is joined from numberFul, every value is a literal, so translating means
 * editing strings and never adding or renaming fields.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Simplified Chinese UI texts, kept in static fields so they can be read without an instance.
/// </summary>
public class Strings_zs : MonoBehaviour
{
    public static string bt_play = "开始游戏";
    public static string bt_newGame = "新游戏";
    public static string bt_share = "分享";
    public static string bt_tutorial = "教程";
    public static string bt_feedback = "意见反馈";
    public static string bt_rate = "给个5星好评";
    public static string bt_home = "主菜单";
    public static string bt_quit = "退出";
    public static string bt_continue = "继续";

    public static string bt_noads = "移除广告";

    public static string bt_credits = "关于我们";

    public static string bt_on = "开";
    public static string bt_off = "关";

    public static string bt_login = "登录";

    public static string bt_logout = "退出登录";

    public static string bt_leaderboard = "排行榜";

    public static string bt_achievements = "我的成就";

    public static string bt_restore = "恢复购买";

    public static string lb_music = "音乐";
    public static string lb_sounds = "音效";
    public static string lb_nightTheme = "夜间主题";
    /// <summary>
    /// The service names are left in lowercase Latin script, as in the other language files.
    /// </summary>
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "最大数字";
    public static string lb_highScore = "最高分";
    public static string lb_longestGame = "最长对局";
    public static string lb_gameCenterConnected = "已连接";

    public static string find = "凑出";
    public static string found = "这是";
    public static string gameOver = "游戏结束";
    public static string level = "关卡";
    public static string points = "分";
    public static string numberFul = "Numberful";
    public static string bestScore = "最高分";
    public static string tooEasy = "太简单了！！！ :)";
    public static string makeAPause = "暂停";

    public static string tutorial_01_message1 = "记住，\n数学从不说谎。";
    public static string tutorial_01_bt_start = "开始";

    public static string tutorial_02_message1 = "滑动连接数字，把它们加起来";

    public static string tutorial_03_message1 = "太棒了！再来试试这个。";
    public static string tutorial_03_bt_start = "出发";

    public static string tutorial_04_message1 = "加的数字越多，得分越高";

    public static string tutorial_05_message1 = "很好！\n现在开始计时！";
    public static string tutorial_05_bt_start = "下一步";

    public static string tutorial_06_message1 = "收集时间奖励，获得额外秒数";

    /// <summary>
    /// Unlike the Russian text, this message writes the game name with a leading # inside it.
    /// </summary>
    public static string tutorial_07_message1 = "就这些！\n欢迎来到 #Numberful！";
    public static string tutorial_07_bt_start = "明白了！";

    public static string tutorial_07_popup_title_Android = "Google Play 游戏";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "要解锁成就并访问全球排行榜吗？";
    public static string tutorial_07_popup_yes = "是";
    public static string tutorial_07_popup_no = "否";

    /// <summary>
    /// The 7 seconds, 5 bonuses, 30 and 4000 in these texts are plain text, not taken from other
    /// values, so they must be changed by hand in every language file at once.
    /// </summary>
    public static string powerup_title_freeze = "冻结时间 7 秒";
    public static string powerup_description_freeze = "连续收集 5 个时间奖励，即可解锁这枚酷炫徽章。";
    public static string powerup_title_skip = "跳过数字";
    public static string powerup_description_skip = "达到数字 30 一次，即可永久解锁。";
    public static string powerup_title_multiply = "双倍得分";
    public static string powerup_description_multiply = "获得 4000 分以上即可解锁。向新的高度冲刺吧！";
    public static string powerup_title_unlocked = "已解锁";
    public static string powerup_description_unlocked = "在求和时收集此徽章即可启用。";

    /// <summary>
    /// Here the game name is in part 1, and part 2 closes the sentence with 了，你呢？, the reverse of
    /// the Russian split. The halves only read correctly when joined in this order.
    /// </summary>
    public static string share_message_part_1 = "我在 #Numberful 中已经达到";
    public static string share_message_part_2 = "了，你呢？";
    /// <summary>
    /// This runs after numberFul is set, because static initializers run in textual order. Placed
    /// above it, the title would join null as an empty string and read "为  评分", with two spaces.
    /// </summary>
    public static string appRater_TITLE = "为 " + numberFul + " 评分";
    public static string appRater_MESSAGE = "如果您喜欢这款应用，请花点时间为它评分。感谢您的支持！";
    public static string appRater_NO = "不，谢谢";
    public static string appRater_YES = "去评分";
    public static string appRater_LATER = "以后再说";

    /// <summary>
    /// The entry for n sits at index n - 1: index 9 is 十 (10), index 10 is 十一 (11) and index 99 is
    /// 一百 (100). Tens and units combine in the usual way, so 21 is 二十一 at index 20. Any index
    /// outside 0 to 99 throws ArgumentOutOfRangeException.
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
    public static string bt_boost = "观看视频，带着加成开局";
    /// <summary>
    /// These boost texts come in the same order and under the same names as in the Russian file, so
    /// boost_name_2 "从 15 开始" carries the number 15 as literal text too.
    /// </summary>
    public static string boost_title = "请选择加成";
    public static string boost_name_1 = "90 秒";
    public static string boost_name_2 = "从 15 开始";
    public static string boost_name_3 = "强化道具已启用";
    public static string lb_boost_unavailbale = "明天可再次使用";
    public static string bt_boost_unavailbale = "明天有更多加成";
}
