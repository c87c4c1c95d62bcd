/*
 * Holds the Korean texts as public static fields, assigned by static initializers in the order
 * written. Other code reads or overwrites them by name. appRater_TITLE is built from numberFul,
 * and numbersInWords lists Sino-Korean numerals for 1 to 100. Nothing here checks or alters any
 * value.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Korean UI texts, read through public static fields.
/// </summary>
public class Strings_ko : MonoBehaviour
{
    public static string bt_play = "플레이";
    public static string bt_newGame = "새 게임";
    public static string bt_share = "공유하기";
    public static string bt_tutorial = "튜토리얼";
    public static string bt_feedback = "피드백";
    public static string bt_rate = "별 5개 주기";
    public static string bt_home = "홈";
    public static string bt_quit = "종료";
    public static string bt_continue = "계속하기";

    public static string bt_noads = "광고 제거";

    public static string bt_credits = "만든 사람들";

    public static string bt_on = "켜짐";
    public static string bt_off = "꺼짐";

    public static string bt_login = "로그인";

    public static string bt_logout = "로그아웃";

    public static string bt_leaderboard = "순위표";

    public static string bt_achievements = "업적";

    public static string bt_restore = "구매 복원";

    public static string lb_music = "음악";
    public static string lb_sounds = "효과음";
    public static string lb_nightTheme = "야간 테마";
    public static string lb_gameCenter = "game center";
    public static string lb_googlePlay = "google play";
    public static string lb_topLevel = "최고 숫자";
    /// <summary>
    /// lb_highScore and bestScore hold the same text, "최고 점수". They are separate fields, so editing
    /// one leaves the other unchanged.
    /// </summary>
    public static string lb_highScore = "최고 점수";
    public static string lb_longestGame = "최장 게임";
    public static string lb_gameCenterConnected = "연결됨";

    /// <summary>
    /// find ("만들기") and found ("입니다") are endings that, in Korean, follow the word they qualify.
    /// Neither has a leading or trailing space.
    /// </summary>
    public static string find = "만들기";
    public static string found = "입니다";
    public static string gameOver = "게임 오버";
    public static string level = "레벨";
    public static string points = "점";
    public static string numberFul = "Numberful";
    public static string bestScore = "최고 점수";
    public static string tooEasy = "너무 쉬워요!!! :)";
    public static string makeAPause = "일시정지";

    /// <summary>
    /// The \n escape splits this into "기억하세요," and a second line.
    /// </summary>
    public static string tutorial_01_message1 = "기억하세요,\n수학은 거짓말을 하지 않아요.";
    public static string tutorial_01_bt_start = "시작";

    public static string tutorial_02_message1 = "숫자를 밀어서 더해 보세요";

    public static string tutorial_03_message1 = "훌륭해요! 이것도 보세요.";
    public static string tutorial_03_bt_start = "계속";

    public static string tutorial_04_message1 = "더 길게 더할수록 점수가 더 많아져요";

    public static string tutorial_05_message1 = "잘했어요!\n이제 시간 제한과 함께!";
    public static string tutorial_05_bt_start = "다음";

    public static string tutorial_06_message1 = "시간 보너스를 모아 초를 추가하세요";

    public static string tutorial_07_message1 = "다 배웠어요!\nNumberful에 오신 것을 환영합니다!";
    public static string tutorial_07_bt_start = "알겠어요!";

    public static string tutorial_07_popup_title_Android = "Google Play 게임";
    public static string tutorial_07_popup_title_IOS = "Game Center";
    public static string tutorial_07_popup_text = "업적을 잠금 해제하고 전 세계 순위표에 참여하시겠어요?";
    public static string tutorial_07_popup_yes = "예";
    public static string tutorial_07_popup_no = "아니요";

    /// <summary>
    /// The 7 seconds, 5 bonuses, the number 30 and 4000 points are literal text, backed by no value
    /// in this class.
    /// </summary>
    public static string powerup_title_freeze = "7초 동안 시간 정지";
    public static string powerup_description_freeze = "시간 보너스를 5번 연속으로 모으면 이 배지가 잠금 해제됩니다.";
    public static string powerup_title_skip = "숫자 건너뛰기";
    public static string powerup_description_skip = "숫자 30에 한 번 도달하면 영구적으로 잠금 해제됩니다.";
    public static string powerup_title_multiply = "점수 2배";
    public static string powerup_description_multiply = "4000점 이상을 얻으면 잠금 해제됩니다. 더 높은 곳을 향해!";
    public static string powerup_title_unlocked = "잠금 해제됨";
    public static string powerup_description_unlocked = "합계 안에서 이것을 모으면 활성화됩니다.";

    /// <summary>
    /// The sentence is split into "숫자" and "달성! …". Neither field carries a space where they meet.
    /// </summary>
    public static string share_message_part_1 = "숫자";
    public static string share_message_part_2 = "달성! #Numberful에서 당신의 기록은?";
    /// <summary>
    /// numberFul + " 평가하기" gives "Numberful 평가하기". This depends on numberFul being initialized
    /// first, which textual order guarantees here.
    /// </summary>
    public static string appRater_TITLE = numberFul + " 평가하기";
    public static string appRater_MESSAGE = "이 앱이 마음에 드셨다면 잠시 시간을 내어 평가해 주세요. 응원해 주셔서 감사합니다!";
    public static string appRater_NO = "아니요";
    public static string appRater_YES = "평가하기";
    public static string appRater_LATER = "나중에";

    /// <summary>
    /// One hundred entries, ten per row, where index n - 1 holds n. Index 9 is "십" (10), index 10
    /// is "십일" (11) and index 99 is "백" (100). There is no zero, and an index outside 0–99 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static List<string> numbersInWords = new List<string>
    { "일", "이", "삼", "사", "오", "육", "칠", "팔", "구", "십",
            "십일", "십이", "십삼", "십사", "십오", "십육", "십칠", "십팔", "십구", "이십",
            "이십일", "이십이", "이십삼", "이십사", "이십오", "이십육", "이십칠", "이십팔", "이십구", "삼십",
            "삼십일", "삼십이", "삼십삼", "삼십사", "삼십오", "삼십육", "삼십칠", "삼십팔", "삼십구", "사십",
            "사십일", "사십이", "사십삼", "사십사", "사십오", "사십육", "사십칠", "사십팔", "사십구", "오십",
            "오십일", "오십이", "오십삼", "오십사", "오십오", "오십육", "오십칠", "오십팔", "오십구", "육십",
            "육십일", "육십이", "육십삼", "육십사", "육십오", "육십육", "육십칠", "육십팔", "육십구", "칠십",
            "칠십일", "칠십이", "칠십삼", "칠십사", "칠십오", "칠십육", "칠십칠", "칠십팔", "칠십구", "팔십",
            "팔십일", "팔십이", "팔십삼", "팔십사", "팔십오", "팔십육", "팔십칠", "팔십팔", "팔십구", "구십",
            "구십일", "구십이", "구십삼", "구십사", "구십오", "구십육", "구십칠", "구십팔", "구십구", "백"
    };


    // Video boosts
    public static string bt_boost = "동영상을 보고 부스트로 시작하세요";
    /// <summary>
    /// The 90 and 15 in the boost names are text only.
    /// </summary>
    public static string boost_title = "부스트를 선택하세요";
    public static string boost_name_1 = "90초";
    public static string boost_name_2 = "15부터 시작";
    public static string boost_name_3 = "파워업 활성화";
    public static string lb_boost_unavailbale = "내일 다시 이용할 수 있어요";
    public static string bt_boost_unavailbale = "부스트는 내일 다시";
}
