// Scene 10, 02_Lose: the game-over screen with its share buttons and the boost dialog.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void Lose()
    {
        Boot();
        (GameObject levelManager, buttonSoundHandler sound) = MenuScreen();
        // Each service sits on its own object with a single component, and the buttons below call
        // straight into them.
        SocialLinks links = Make.Obj("SocialLinks").AddComponent<SocialLinks>();
        FacebookManager facebook = Make.Obj("Facebook").AddComponent<FacebookManager>();
        LeaderBoardAndAchievementShow boards = Make.Obj("LeaderBoardAndAchievementShow").AddComponent<LeaderBoardAndAchievementShow>();

        GameObject container = Make.Obj("Container", null, 540, 960);
        // Host.Shown checks every parent's Animator, so this one decides whether everything placed
        // in the container is shown.
        Make.Anim(container);
        Image logo = Make.Image("Logo", container, 540, 1700);
        Text gameOver = Make.Text("GameOverText", container, 540, 1450);
        Text levelLabel = Make.Text("LevelLabel", container, 540, 1300);
        Text level = Make.Text("LevelText", container, 540, 1200);
        Text points = Make.Text("PointsText", container, 540, 1050);
        // The cup has its own Animator, so it can be hidden or shown apart from the rest of the
        // container. It is handed over as lose.cup.
        GameObject cup = Make.Image("Cup", container, 850, 1200, Make.Sprite("cup_best")).gameObject;
        Make.Anim(cup);

        // The labels are written before animationUIController_lose writes the result over them.
        Lose_UI_textSetter texts = Make.Obj("UITextSetter").AddComponent<Lose_UI_textSetter>();
        texts.lb_gameOver = gameOver;
        texts.lb_points = points;
        texts.lb_level = levelLabel;

        GameObject ui = Make.Obj("AnimationUIHandler");
        animationUIController_lose lose = ui.AddComponent<animationUIController_lose>();
        DialogBoost dialog = null;

        // Make.Obj sets the position before attaching the parent, so children here are given the
        // same kind of screen coordinates as top-level objects.
        GameObject buttons = Make.Obj("ButtonsContainer", container, 540, 650);
        Button newGame = Make.Button("ButtonNewGame", buttons, 540, 750, false, sound.ReproduceSound, () => lose.NewGame());
        Button leaderboard = Make.Button("ButtonLeaderboard", buttons, 340, 550, false, sound.ReproduceSound, () => boards.ShowLeaderBoard("gameover"));
        // The icon is a separate child Image, so the theme setter can swap the icon art apart from
        // the button's own sprite.
        Image leaderboardIcon = Make.Image("IconLeaderboard", leaderboard.gameObject, 340, 550);
        Button achievements = Make.Button("ButtonAchievements", buttons, 740, 550, false, sound.ReproduceSound, () => boards.ShowAchievement("gameover"));
        Image achievementIcon = Make.Image("IconAchievements", achievements.gameObject, 740, 550);

        GameObject share = Make.Obj("ShareButtonsContainer", container, 540, 300);
        Button like = Make.Button("ShareLikeButton", share, 290, 300, false, sound.ReproduceSound, links.OpenNumberfulFacebook);
        Image likeIcon = Make.Image("IconLike", like.gameObject, 290, 300);
        Button screenshot = Make.Button("ShareScreenshotButton", share, 540, 300, false, sound.ReproduceSound, facebook.ShareSreenshot);
        Image screenshotIcon = Make.Image("IconShare", screenshot.gameObject, 540, 300);
        Button replay = Make.Button("ShareReplayButton", share, 790, 300, false, sound.ReproduceSound, () => lose.ShareReplay());
        Image replayIcon = Make.Image("IconReplay", replay.gameObject, 790, 300);

        // Back and watch-ads have no parent, so the container's Animator does not hide them.
        Button back = Make.Button("BackButton", null, 100, 1820, false, sound.ReproduceSound, () => lose.MenuGame());
        Button watchAds = Make.Button("ButtonWatchAdsForBoost", null, 540, 950, true, sound.ReproduceSound, () => dialog.ShowRewardedVideo());

        // A two-second clip. Make.Clip caches by name, so a later call with this name keeps this
        // length.
        lose.audioClip_bestScore = Make.Clip("sound_best_score", 2);
        lose.pointsTXT = points;
        lose.targetTXT = level;
        lose.gameOverTXT = gameOver;
        lose.levelManager = levelManager;
        lose.container = container;
        lose.cup = cup;
        lose.buttonNewGame = newGame;
        lose.buttonShare = screenshot;
        lose.buttonBackToMain = back;
        lose.timeToLoadNewScene = 0.5f;

        LoseThemeSetter theme = ui.AddComponent<LoseThemeSetter>();
        // Pressable gives four sprites, in the order night, night pressed, day, day pressed.
        theme.sprites_playBT = Make.Pressable("button_play");
        theme.sprites_roundBT = Make.Pressable("button_round");
        theme.sprites_secondaryBT = Make.Pressable("button_secondary");
        // Three sprites in the order signed out, night, day; Make.Themed would give only two.
        theme.sprites_achievementIcon = Make.Sprites("icon_achievements_signed_out", "icon_achievements_night", "icon_achievements_day");
        theme.sprites_leaderBoardIcon = Make.Sprites("icon_leaderboard_signed_out", "icon_leaderboard_night", "icon_leaderboard_day");
        theme.sprites_iconLike = Make.Themed("icon_like");
        theme.sprites_iconShare = Make.Themed("icon_share");
        theme.sprites_iconReplay = Make.Themed("icon_replay");
        theme.sprites_back = Make.Themed("button_back");
        theme.sprites_logo = Make.Themed("logo_game_over");
        theme.newGameButton = newGame;
        theme.shareReplayButton = replay;
        theme.shareScreenshotButton = screenshot;
        theme.shareLikeButton = like;
        theme.achievementButton = achievements;
        theme.leaderboardButton = leaderboard;
        theme.backButton = back;
        theme.icon_achievement = achievementIcon;
        theme.icon_leaderboard = leaderboardIcon;
        theme.icon_like = likeIcon;
        theme.icon_replay = replayIcon;
        theme.icon_share = screenshotIcon;
        theme.logo = logo;

        // The boost dialog stays active (its labels are set at Awake) and is shown by its "appear"
        // animation; the backdrop panel starts inactive.
        GameObject panel = Make.Image("PanelBoost", null, 540, 960, Make.Sprite("panel_boost_backdrop")).gameObject;
        GameObject box = Make.Image("DialogBoost", null, 540, 960).gameObject;
        // Make.Appears starts the box hidden. Because Host.Shown checks parents, its title and
        // boost buttons also count as hidden until "appear" has played.
        Make.Appears(Make.Anim(box), "appear", "disappear");
        Text title = Make.Text("BoostTitle", box, 540, 1200);
        GameObject boostButtons = Make.Image("BoostButtons", box, 540, 880).gameObject;
        // The dialog is attached only after its child objects exist. This assignment is what the
        // watch-ads lambda picks up when clicked.
        dialog = box.AddComponent<DialogBoost>();
        Button seconds90 = Make.Button("Button90Seconds", boostButtons, 540, 1000, true, sound.ReproduceSound, () => dialog.OnClickBoost("90seconds"));
        Button from15 = Make.Button("ButtonFrom15", boostButtons, 540, 880, true, sound.ReproduceSound, () => dialog.OnClickBoost("form15"));
        Button powerUps = Make.Button("ButtonPowerUps", boostButtons, 540, 760, true, sound.ReproduceSound, () => dialog.OnClickBoost("powerUps"));
        dialog.titleTXT = title.gameObject;
        dialog.button_90seconds = seconds90.gameObject;
        dialog.button_from15 = from15.gameObject;
        dialog.button_powerUps = powerUps.gameObject;
        // The watch-ads button is not a child of the box, so the box's hidden state does not hide
        // it.
        dialog.buttonWatchAds = watchAds.gameObject;
        dialog.panelBoost = panel;

        // A two-button theme on a three-button dialog: the first two boosts take its two styles.
        DialogThemeSetter dialogTheme = box.AddComponent<DialogThemeSetter>();
        dialogTheme.backGround_sprites = Make.Themed("dialog_background");
        dialogTheme.button_primary = Make.Pressable("button_dialog_primary");
        dialogTheme.button_secondary = Make.Pressable("button_dialog_secondary");
        dialogTheme.yesBT = seconds90;
        dialogTheme.noBT = from15;
        dialogTheme.title = title;
        // Title and message both point at the same BoostTitle text.
        dialogTheme.message = title;
        dialogTheme.yes_label = seconds90.GetComponentInChildren<Text>();
        dialogTheme.no_lobel = from15.GetComponentInChildren<Text>();
        dialogTheme.background = box;
        dialogTheme.dialogButtons = boostButtons;

        Make.Anim(Make.Image("FadePanel", null, 540, 960, Make.Sprite("fade_panel")).gameObject);
        // The panel is handed to the dialog first and made inactive last.
        panel.SetActive(false);
    }
}
