// Scene 00_Main: the main menu with its boost dialog, rating prompt, cross-promo and no-ads purchase.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void MainMenu()
    {
        Boot();
        (GameObject levelManager, buttonSoundHandler sound) = MenuScreen();

        animationUIController_menu ui = Make.Obj("AnimationUIHandler").AddComponent<animationUIController_menu>();
        // One second here; the options screens' controller uses 0.5.
        ui.timeChangeLevel = 1f;
        ui.levelManager = levelManager;
        Sprite[] logoArt = Make.Themed("logo");
        Image logo = Make.Image("Logo", null, 540, 1500, logoArt[0]);
        // Make.Anim returns the Animator, so .gameObject brings back the logo object itself.
        ui.logo = Make.Anim(logo.gameObject).gameObject;
        Button play = Make.Button("ButtonPlay", null, 540, 900, true, sound.ReproduceSound, () => ui.AnimateOutUI("01a_Play"));
        // The play button's intro holds the menu's clicks until it has played.
        play.gameObject.AddComponent<main_PlayButton_linstener>();
        // The entry clip fires PauseEveryThing at 0 s and ResumeEveryThing at 0.5 s.
        play.GetComponent<Animator>().SetEntryClip((0f, "PauseEveryThing"), (0.5f, "ResumeEveryThing"));
        Button options = Make.Button("ButtonOptions", null, 300, 350, false, sound.ReproduceSound, () => ui.AnimateOutUI("01b_Options"));
        Button stats = Make.Button("ButtonStats", null, 780, 350, false, sound.ReproduceSound, () => ui.AnimateOutUI("01c_Stats"));
        Button login = Make.Button("ButtonLogin", null, 540, 180, false, sound.ReproduceSound, ui.Login);
        // The login button starts hidden. "login_appear" shows it and "login_disappear" hides it
        // again.
        Make.Appears(login.GetComponent<Animator>(), "login_appear", "login_disappear");
        ui.playBT = play.gameObject;
        ui.optionsBT = options.gameObject;
        ui.statsBT = stats.gameObject;
        ui.fadePanel = Make.Anim(Make.Image("FadePanel", null, 540, 960).gameObject).gameObject;
        // Only the play label is handed to this text setter.
        Make.Obj("UI_textSetter").AddComponent<Main_UI_textSetter>().playTXT = play.GetComponentInChildren<Text>();

        MainThemeSetter theme = Make.Obj("MainThemeSetter").AddComponent<MainThemeSetter>();
        theme.button_PLAY = Make.Pressable("button_play");
        theme.button_OPTION = Make.Themed("button_options");
        theme.button_STATS = Make.Themed("button_stats");
        theme.image_LOGO = logoArt;
        theme.loginAndroidSprites = Make.Themed("icon_google_play_games");
        theme.playBT = play;
        theme.optionBT = options;
        theme.statsBT = stats;
        theme.logo = logo;
        // login.image is the Image that Make.Button put on the button.
        theme.loginImage = login.image;

        GameObject xp = Make.Image("XPromo", null, 140, 1820, Make.Sprite("cross_promo")).gameObject;
        Make.Obj("StartXPromo").AddComponent<StartXPromo>().xp = xp;
        // Made inactive only after StartXPromo holds its reference.
        xp.SetActive(false);

        // The boost dialog's buttons stay active (its Awake reads their labels); PanelBoost is the
        // overlay that opens with it.
        GameObject panelBoost = Make.Image("PanelBoost", null, 540, 960, Make.Sprite("dialog_overlay")).gameObject;
        // A plain object with no Image. Make.Appears hides it, and Host.Shown treats its title and
        // three boost buttons as hidden along with it.
        GameObject boostDialog = Make.Obj("DialogBoost", null, 540, 960);
        Make.Appears(Make.Anim(boostDialog), "appear", "disappear");
        // Boost and DialogBoost share the dialog object.
        boostDialog.AddComponent<Boost>();
        DialogBoost boost = boostDialog.AddComponent<DialogBoost>();
        boost.panelBoost = panelBoost;
        boost.titleTXT = Make.Text("BoostTitle", boostDialog, 540, 1300).gameObject;
        boost.button_90seconds = Make.Button("Button90Seconds", boostDialog, 540, 1100, true, sound.ReproduceSound, () => boost.OnClickBoost("90seconds")).gameObject;
        boost.button_from15 = Make.Button("ButtonFrom15", boostDialog, 540, 950, true, sound.ReproduceSound, () => boost.OnClickBoost("form15")).gameObject;
        boost.button_powerUps = Make.Button("ButtonPowerUps", boostDialog, 540, 800, true, sound.ReproduceSound, () => boost.OnClickBoost("powerUps")).gameObject;
        // It has no parent, so it is not hidden along with the dialog.
        boost.buttonWatchAds = Make.Button("ButtonWatchAdsForBoost", null, 540, 650, true, sound.ReproduceSound, boost.ShowRewardedVideo).gameObject;
        // Deactivated only after boost.panelBoost holds it.
        panelBoost.SetActive(false);

        // Set up like the boost dialog: hidden until its "appear" animation plays.
        GameObject rateDialog = Make.Obj("DialogRate", null, 540, 960);
        Make.Appears(Make.Anim(rateDialog), "appear", "disappear");
        RequestRate rate = rateDialog.AddComponent<RequestRate>();
        DialogThemeSetter rateTheme = rateDialog.AddComponent<DialogThemeSetter>();
        rateTheme.background = Make.Image("RateBackground", rateDialog, 540, 960).gameObject;
        rateTheme.dialogButtons = Make.Image("RateButtons", rateDialog, 540, 760).gameObject;
        // Yes and no are children of RateButtons, which sits inside the dialog, so both count as
        // hidden while the dialog is.
        Button yes = Make.Button("ButtonRateYes", rateTheme.dialogButtons, 360, 760, true, sound.ReproduceSound, rate.YesPressed);
        Button no = Make.Button("ButtonRateNo", rateTheme.dialogButtons, 720, 760, true, sound.ReproduceSound, rate.NoPressed);
        // The chained assignments give RequestRate and the theme setter the very same Text
        // objects.
        rate.title = rateTheme.title = Make.Text("RateTitle", rateDialog, 540, 1150);
        rate.description = rateTheme.message = Make.Text("RateMessage", rateDialog, 540, 1000);
        rate.rate = rateTheme.yes_label = yes.GetComponentInChildren<Text>();
        rate.noRate = rateTheme.no_lobel = no.GetComponentInChildren<Text>();
        // RequestRate also gets the three menu buttons, the same Button objects the main theme
        // setter holds.
        rate.play = play;
        rate.stats = stats;
        rate.options = options;
        rateTheme.yesBT = yes;
        rateTheme.noBT = no;
        rateTheme.backGround_sprites = Make.Themed("dialog_background");
        // This dialog uses button_primary art, where the lose screen's boost dialog uses
        // button_dialog_primary.
        rateTheme.button_primary = Make.Pressable("button_primary");
        rateTheme.button_secondary = Make.Pressable("button_secondary");
    }
}
