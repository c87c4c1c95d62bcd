// Scene 11, 01b_Options: music, sounds, night theme and game-services toggles, how to play, rate, credits.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void Options()
    {
        Boot();
        (GameObject levelManager, buttonSoundHandler sound) = MenuScreen();

        GameObject container = Make.Obj("Container", null, 540, 960);
        Make.Anim(container);
        Image logo = Make.Image("Logo", container, 540, 1700);
        Image icon = Make.Image("IconOptions", container, 540, 1550);
        // Made before the labels so that ui, the handler's object, can host the text setter and
        // theme setter below.
        animationUIController_options options = OptionsController(container, levelManager);
        GameObject ui = options.gameObject;

        Text musicLabel = Make.Text("LabelMusic", container, 300, 1350);
        Button music = Make.Button("ButtonMusic", container, 800, 1350, true);
        Text soundsLabel = Make.Text("LabelSounds", container, 300, 1200);
        Button sounds = Make.Button("ButtonSounds", container, 800, 1200, true);
        Button night = Make.Button("ButtonNight", container, 800, 1050, true);
        Text servicesLabel = Make.Text("LabelGameServices", container, 300, 900);
        Button services = Make.Button("ButtonGameServices", container, 800, 900, true);
        // Each loop pass has its own toggle variable, so each lambda passes its own button's
        // object to ToogleSound. These toggles do not get ReproduceSound.
        foreach (Button toggle in new[] { music, sounds, night, services }) toggle.onClick.AddListener(() => sound.ToogleSound(toggle.gameObject));
        // Goes to 01_tutorial through the same AnimateOutUI that the credits and back buttons use.
        Button howToPlay = Make.Button("ButtonHowToPlay", container, 540, 700, true, sound.ReproduceSound, () => options.AnimateOutUI("01_tutorial"));
        Button feedback = Make.Button("ButtonFeedback", container, 540, 580, true, sound.ReproduceSound, () => options.OnNoAdsPressed());
        // It sits at the same position as ButtonFeedback and gets no click calls. It is only
        // handed to the theme setter as feedbackBT.
        Button sendFeedback = Make.Button("ButtonSendFeedback", container, 540, 580, true);
        // One object carries both IAP components.
        GameObject iap = Make.Obj("IAPManager");
        iap.AddComponent<IAPManager>();
        iap.AddComponent<GoogleIAPEventListener>();
        Button rate = Make.Button("ButtonRate", container, 540, 460, true, sound.ReproduceSound, () => options.OnRatePressed());
        Button restore = Make.Button("ButtonRestore", container, 540, 340, true);
        Button credits = Make.Button("ButtonCredits", container, 540, 220, true, sound.ReproduceSound, () => options.AnimateOutUI("01d_Credits"));
        // It has no parent, so the container's Animator does not hide it.
        Button back = Make.Button("BackButton", null, 100, 1820, false, sound.ReproduceSound, () => options.AnimateOutUI("00_Main"));

        // The labels are written before OptionsThemeSetter puts the Google Play name on the services label.
        Options_UI_textSetter texts = ui.AddComponent<Options_UI_textSetter>();
        texts.lb_music = musicLabel;
        texts.lb_sounds = soundsLabel;
        texts.lb_gameCenter = servicesLabel;
        // Each of these is the child "Text" that Make.Button adds when label is true.
        texts.bt_credits = credits.GetComponentInChildren<Text>();
        texts.bt_musicStatus = music.GetComponentInChildren<Text>();
        texts.bt_soundsStatus = sounds.GetComponentInChildren<Text>();
        texts.bt_nightThemeStatus = night.GetComponentInChildren<Text>();
        texts.bt_gameCenterStatus = services.GetComponentInChildren<Text>();
        texts.bt_howToPlay = howToPlay.GetComponentInChildren<Text>();
        texts.bt_feedBack = feedback.GetComponentInChildren<Text>();
        texts.bt_rateFiveStars = rate.GetComponentInChildren<Text>();

        OptionsThemeSetter theme = ui.AddComponent<OptionsThemeSetter>();
        theme.sprites_button_secondary = Make.Pressable("button_secondary");
        theme.sprites_back = Make.Themed("button_back");
        theme.sprites_logo = Make.Themed("logo");
        theme.sprites_iconOption = Make.Themed("icon_options");
        theme.back = back;
        theme.howToPlayBT = howToPlay;
        theme.feedbackBT = sendFeedback;
        theme.rateBT = rate;
        theme.logo = logo;
        theme.icon_option = icon;
        theme.label_music = musicLabel;
        theme.label_sounds = soundsLabel;
        theme.label_gameCenter = servicesLabel;
        // The same Text objects go to both setters, so both write to one label.
        theme.credits = texts.bt_credits;
        theme.login = texts.bt_gameCenterStatus;
        theme.restore_app_purchase = restore.GetComponentInChildren<Text>();
    }

    /// The options screens' controller, which the credits screen uses too, with its fade panel.
    static animationUIController_options OptionsController(GameObject container, GameObject levelManager)
    {
        GameObject fade = Make.Image("FadePanel", null, 540, 960, Make.Sprite("fade_panel")).gameObject;
        Make.Anim(fade);
        animationUIController_options options = Make.Obj("AnimationUIHandler").AddComponent<animationUIController_options>();
        // The options and credits screens each pass their own container here.
        options.conteiner = container;
        options.fadePanel = fade;
        options.levelManager = levelManager;
        // Half a second, against one second on the main menu.
        options.timeChangeLevel = 0.5f;
        return options;
    }
}
