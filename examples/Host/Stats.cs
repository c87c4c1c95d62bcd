// Scene 12, 01c_Stats: best score, top level, longest game, and the leaderboards and achievements buttons.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Scene 12 is built in a fixed order: the shared objects first, then the animated container
    /// and its rows, then the fade panel. Last comes one AnimationUIHandler object that carries the
    /// animation, value, text and theme components, each wired to the widgets made above it.
    /// </summary>
    static void Stats()
    {
        // Boot returns at once when AdsGameObject already exists, so opening this scene after the
        // splash adds no second music or ads object.
        Boot();
        (GameObject levelManager, buttonSoundHandler sound) = MenuScreen();
        // Declared before the two buttons, because their click lambdas call it.
        LeaderBoardAndAchievementShow boards = Make.Obj("LeaderBoardAndAchievementShow").AddComponent<LeaderBoardAndAchievementShow>();

        GameObject container = Make.Obj("Container", null, 540, 960);
        Make.Anim(container);
        Image logo = Make.Image("Logo", container, 540, 1700);
        Image settings = Make.Image("IconStats", container, 540, 1550);
        // Each row puts its label at x 300 and its value at x 800 on one height; the rows step
        // down by 150, from 1350 to 1200 to 1050.
        Text topLevelLabel = Make.Text("LabelTopLevel", container, 300, 1350);
        Text topLevel = Make.Text("TopLevelValue", container, 800, 1350);
        Text topScoreLabel = Make.Text("LabelTopScore", container, 300, 1200);
        Text topScore = Make.Text("TopScoreValue", container, 800, 1200);
        Text longestLabel = Make.Text("LabelLongestGame", container, 300, 1050);
        Text longest = Make.Text("LongestGameValue", container, 800, 1050);
        Button leaderboard = Make.Button("ButtonLeaderboard", container, 540, 800, true, sound.ReproduceSound, () => boards.ShowLeaderBoard("stats"));
        // The icon and the caret are children of the leaderboard button, at its left (300) and
        // right (850), on the button's own height of 800.
        Image leaderboardIcon = Make.Image("IconLeaderboard", leaderboard.gameObject, 300, 800);
        Image caret1 = Make.Image("Caret", leaderboard.gameObject, 850, 800);
        Button achievements = Make.Button("ButtonAchievements", container, 540, 650, true, sound.ReproduceSound, () => boards.ShowAchievement("stats"));
        Image achievementIcon = Make.Image("IconAchievements", achievements.gameObject, 300, 650);
        Image caret2 = Make.Image("Caret", achievements.gameObject, 850, 650);
        // The fade panel has no parent, so it stays outside the container.
        GameObject fade = Make.Image("FadePanel", null, 540, 960, Make.Sprite("fade_panel")).gameObject;
        Make.Anim(fade);

        GameObject ui = Make.Obj("AnimationUIHandler");
        animationUIController_stats stats = ui.AddComponent<animationUIController_stats>();
        stats.conteiner = container;
        stats.fadePanel = fade;
        stats.levelManager = levelManager;
        stats.timeChangeLevel = 0.5f;
        // Made after the controller because its lambda calls stats.AnimateOutUI; "00_Main" is
        // scene 8 of the build list.
        Button back = Make.Button("BackButton", null, 100, 1820, false, sound.ReproduceSound, () => stats.AnimateOutUI("00_Main"));

        // Inside Scenes the bare name Stats means this method, so global:: is needed to reach the
        // Stats component type.
        global::Stats values = ui.AddComponent<global::Stats>();
        // The value fields map crosswise to their names: bestScore gets the top score text,
        // bestTarget the top level text, seconds the longest game text.
        values.bestScore = topScore;
        values.bestTarget = topLevel;
        values.seconds = longest;

        Stats_UI_textSetter texts = ui.AddComponent<Stats_UI_textSetter>();
        texts.lb_topLevel = topLevelLabel;
        texts.lb_highScore = topScoreLabel;
        texts.lb_longestGame = longestLabel;
        // GetComponentInChildren returns the first Text on the button or below it, so these are
        // the labels of the two buttons.
        texts.bt_leaderBoards = leaderboard.GetComponentInChildren<Text>();
        texts.bt_achievements = achievements.GetComponentInChildren<Text>();

        StatsThemeSetter theme = ui.AddComponent<StatsThemeSetter>();
        theme.image_leaderboard = Make.Sprites("icon_leaderboard_signed_out", "icon_leaderboard_night", "icon_leaderboard_day");
        theme.image_achievement = Make.Sprites("icon_achievements_signed_out", "icon_achievements_night", "icon_achievements_day");
        theme.image_settings = Make.Themed("icon_stats");
        theme.image_back = Make.Themed("button_back");
        theme.image_caret = Make.Themed("icon_caret");
        theme.image_logo = Make.Themed("logo");
        theme.back = back;
        theme.icon_leaderboard = leaderboardIcon;
        theme.icon_achievement = achievementIcon;
        theme.icon_settings = settings;
        theme.icon_caret1 = caret1;
        theme.icon_caret2 = caret2;
        theme.icon_logo = logo;
        // The theme setter gets the very same Text objects as the text setter and the value
        // component, so all three act on one set of labels.
        theme.leaderboardTextButton = texts.bt_leaderBoards;
        theme.achievementTextButton = texts.bt_achievements;
        theme.topLevelTXT = topLevelLabel;
        theme.topScoreTXT = topScoreLabel;
        theme.longestGameTXT = longestLabel;
        theme.topLevel_value = topLevel;
        theme.topScore_value = topScore;
        theme.longestGame_value = longest;
    }
}
