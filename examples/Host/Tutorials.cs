// Scenes 1-7, the tutorial: intro, 2x2 board (make 1), message, 4x4 board (make 2), message, timed
// 4x4 board with a time bonus (make 3), end screen with the sign-in offer.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Scene 1: the shared message screen, filled by Tutorial01_UI_textSetter.
    /// </summary>
    static void Tutorial1() { TutorialMessage<Tutorial01_UI_textSetter>(); }

    static void Tutorial2()
    {
        // This board's colliders start at left 100, bottom 100; scenes 4 and 6 start theirs at 0,
        // 0.
        TutorialBoard<Grid_tutorial, Points_tutorial>(100, 100);
        // Each pair is a time and a method name for the hand's entry clip: here SetPause falls at
        // 0, ShowMessage at 1 and RemovePause at 3.
        TutorialHand(340, 200, (0f, "SetPause"), (1f, "ShowMessage"), (3f, "RemovePause"));
    }

    static void Tutorial3() { TutorialMessage<Tutorial03_UI_textSetter>(); }

    static void Tutorial4()
    {
        TutorialBoard<Grid_tutorial_2, Points_tutorial2>(0, 0);
        TutorialHand(240, 100, (0f, "SetPause"), (1f, "ShowMessage"), (3f, "RemovePause"));
    }

    static void Tutorial5() { TutorialMessage<Tutorial05_UI_textSetter>(); }

    static void Tutorial6()
    {
        // The timer sits high, at y 1700, and is built before the board; its text is a child
        // placed at the same point.
        GameObject timer = Make.Obj("Timer", null, 540, 1700);
        var countdown = timer.AddComponent<Countdown_tutorial>();
        countdown.text = Make.Text("TimerText", timer, 540, 1700);
        Make.Anim(countdown.text.gameObject);
        // The countdown starts from 10; its timeToChangeScene of 1 s matches the grid's
        // timeChangeScene set in TutorialBoard.
        countdown.timeLeft = 10;
        countdown.timeToChangeScene = 1f;
        countdown.audioClip_warning = Make.Clip("sound_timer_warning", 0.3f);
        TutorialBoard<Grid_tutorial_3, Points_tutorial3>(0, 0);
        // The +2 s bonus sits on tile 9 (column 2, row 3) of the board, where Grid_tutorial_3 expects it.
        Bonus("BonusPoints", 210, 370).GetComponent<SpriteRenderer>().sprite = Make.Sprite("bonus_2s");
        // StartCountDownTimer and RemovePause share time 3 and are listed in that order.
        TutorialHand(240, 100, (0f, "SetPause"), (1f, "ShowMessage"), (3f, "StartCountDownTimer"), (3f, "RemovePause"));
    }

    /// <summary>
    /// Repeats the TutorialMessage setup with its own controller; its start button calls ShowMenu
    /// instead of AnimateOutUI("next").
    /// </summary>
    static void Tutorial7()
    {
        Boot();
        GameObject levelManager = Make.Obj("LevelManager");
        levelManager.AddComponent<LevelManager>();
        var ui = Make.Obj("UIController").AddComponent<animationUIController_tutorial07>();
        ui.sprites_button_primary = Make.Pressable("button_primary");
        ui.fadePanel = TutorialFadePanel();
        ui.levelManager = levelManager;
        ui.messageTXT = TutorialMessageText().gameObject;
        ui.startBT = Make.Button("StartButton", null, 540, 400, true, () => ui.ShowMenu()).gameObject;
        ui.timeChangeLevel = 1f;
        ui.buttonSound = Make.Clip("sound_button", 0.3f);
        // The backdrop is built active and is turned off only at the end, once the dialog and its
        // buttons exist.
        ui.pan = Make.Image("DialogBackdrop", null, 540, 960, Make.Sprite("dialog_backdrop")).gameObject;
        // Active from the start (ShowMenu finds it by name) and shown by its appear animation.
        GameObject dialog = Make.Image("DialogConnect", null, 540, 960, Make.Sprite("dialog_connect")).gameObject;
        Make.Appears(Make.Anim(dialog), "appear", "disappear");
        var texts = ui.gameObject.AddComponent<Tutorial07_UI_textSetter>();
        texts.startTXT = ui.startBT.GetComponentInChildren<Text>();
        texts.messageTXT = ui.messageTXT.GetComponent<Text>();
        texts.popUpTitle = Make.Text("DialogTitle", dialog, 540, 1160);
        texts.popUpText = Make.Text("DialogText", dialog, 540, 1000);
        // Yes sits right of centre at x 700 and No left at x 380; both are children of the dialog,
        // and only their label texts are kept.
        texts.popUpYes = Make.Button("ButtonYes", dialog, 700, 800, true, () => ui.Connect()).GetComponentInChildren<Text>();
        texts.popUpNo = Make.Button("ButtonNo", dialog, 380, 800, true, () => ui.removeMenu()).GetComponentInChildren<Text>();
        ui.pan.SetActive(false);
    }

    /// Scenes 1, 3 and 5: a message and a button that fades out to the next scene of the build list.
    static void TutorialMessage<TTexts>() where TTexts : MonoBehaviour
    {
        Boot();
        GameObject levelManager = Make.Obj("LevelManager");
        levelManager.AddComponent<LevelManager>();
        var ui = Make.Obj("UIController").AddComponent<animationUIController_tutorial01>();
        ui.sprites_button_primary = Make.Pressable("button_primary");
        ui.fadePanel = TutorialFadePanel();
        ui.levelManager = levelManager;
        ui.messageTXT = TutorialMessageText().gameObject;
        // The start button sits low, at y 400, and its click passes "next" to AnimateOutUI.
        ui.startBT = Make.Button("StartButton", null, 540, 400, true, () => ui.AnimateOutUI("next")).gameObject;
        ui.timeChangeLevel = 1f;
        ui.buttonSound = Make.Clip("sound_button", 0.3f);
        // The variable is dynamic because TTexts is known only as a MonoBehaviour, so startTXT and
        // messageTXT are bound at run time. A type without them throws a RuntimeBinderException
        // here instead of failing to compile.
        dynamic texts = ui.gameObject.AddComponent<TTexts>();
        texts.startTXT = ui.startBT.GetComponentInChildren<Text>();
        texts.messageTXT = ui.messageTXT.GetComponent<Text>();
    }

    /// <summary>
    /// An image centred at 540, 960 with an animator. TutorialMessage and Tutorial7 keep it as
    /// ui.fadePanel; TutorialBoard drops the return value.
    /// </summary>
    static GameObject TutorialFadePanel()
    {
        GameObject panel = Make.Image("FadePanel", null, 540, 960).gameObject;
        Make.Anim(panel);
        return panel;
    }

    /// <summary>
    /// The animated message text at y 1400; TutorialBoard hands it on to the grid as t.
    /// </summary>
    static Text TutorialMessageText()
    {
        Text message = Make.Text("message", null, 540, 1400);
        Make.Anim(message.gameObject);
        return message;
    }

    /// Scenes 2, 4 and 6: a board of the tutorial grid and its points; GameStatus comes before the
    /// points object, whose Start reads the number words that GameStatus.Start fills in.
    static void TutorialBoard<TGrid, TPoints>(float left, float bottom) where TGrid : MonoBehaviour where TPoints : MonoBehaviour
    {
        Boot();
        // The camera stands at 540, 960, the same point as the fade panel.
        Make.Obj("Main Camera", null, 540, 960, "MainCamera").AddComponent<Camera>();
        Make.Obj("GameStatus").AddComponent<GameStatus>();
        GameObject levelManager = Make.Obj("LevelManager");
        levelManager.AddComponent<LevelManager>();
        TutorialFadePanel();
        Make.Obj("SpritesSelector").AddComponent<SpritesHandler>().Fill();
        Make.Obj("TouchHandler").AddComponent<TouchHandler2>();
        Text message = TutorialMessageText();
        // The same run-time binding as in TutorialMessage: every field set below must exist on
        // TPoints or TGrid under exactly these names.
        dynamic points = Make.Obj("Points").AddComponent<TPoints>();
        points.targetText = Make.Text("TargetText", null, 540, 1250);
        points.currentCounterText = Make.Text("CounterText", null, 540, 1150);
        dynamic grid = Make.Obj("Grid").AddComponent<TGrid>();
        grid.t = message;
        grid.timeChangeScene = 1f;
        grid.leftColliderBoard = left;
        grid.bottomColliderBoard = bottom;
        grid.tileColliderRadius = TileStep;
        (grid.tile, grid.connectionPref, grid.connectionPref2, grid.connectionPref3) = BoardPrefabs();
        grid.levelManager = levelManager;
    }

    /// The hand that shows the swipe; its animation pauses the input while it plays.
    static void TutorialHand(float x, float y, params (float time, string method)[] events)
    {
        // Placed per scene: at 340, 200 on the first board, and at 240, 100 on the two later
        // boards.
        GameObject hand = Make.Obj("Hand", null, x, y);
        hand.AddComponent<SpriteRenderer>();
        // The hand's sprites come from the themed set named "hand".
        hand.AddComponent<hand_sprite_theme_selector>().handSpritesArray = Make.Themed("hand");
        hand.AddComponent<hand_Pause_Controller>();
        Make.Anim(hand).SetEntryClip(events);
    }
}
