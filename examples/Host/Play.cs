// Scene 01a_Play: the 4x4 board, timer, points, power-up tools, pause menu and power-up dialogs.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// Tile centres run from (300, 500) in steps of 160: column c, row r at (300 + 160c, 500 + 160r).
    public const float BoardLeft = 300, BoardBottom = 500, TileStep = 160;

    static void Play()
    {
        Boot();
        // Tagged MainCamera and placed at (540, 960), the same point used for the other
        // full-screen objects.
        GameObject camera = Make.Obj("Main Camera", null, 540, 960, "MainCamera");
        camera.AddComponent<Camera>();
        camera.AddComponent<Colorful.HueSaturationValue>();
        camera.AddComponent<ScreensColorization>();
        Make.Image("Background").gameObject.AddComponent<BackGroundThemeHandler>().spritesBackGround = Make.Themed("background");
        Make.Obj("GameStatus").AddComponent<GameStatus>();
        Make.Obj("LevelManager").AddComponent<LevelManager>();
        // Fill, the extension method at the end of this file, loads the number and bonus art into
        // the handler.
        Make.Obj("SpritesSelector").AddComponent<SpritesHandler>().Fill();

        Text timerText = Make.Text("TimerText", null, 540, 1700);
        Make.Anim(timerText.gameObject);
        Countdown countdown = Make.Obj("Timer").AddComponent<Countdown>();
        countdown.text = timerText;
        countdown.timeObj = timerText.gameObject;
        countdown.timeToChangeScene = 1f;
        // No length is given, so the clip is 0.5 s; the time-over clip below is 1 s.
        countdown.audioClip_warning = Make.Clip("sound_timer_warning");
        countdown.audioClip_end = Make.Clip("sound_time_over", 1);
        Make.Anim(Make.Image("WarningOverlayBg", null, 540, 960, Make.Sprite("warning_overlay")).gameObject);

        // Starts at "0", while the other texts start empty.
        Text pointsText = Make.Text("PointsText", null, 900, 1700, "0");
        Make.Anim(pointsText.gameObject);
        Text counterText = Make.Text("CurrentCounterText", null, 540, 1300);
        Image indicatorImage = Make.Image("NumberIndicator", null, 540, 1500);
        // The target text is a child of the indicator, and the same Text is given to
        // NumberIndicator, Points and the pause menu.
        Text targetText = Make.Text("TargetText", indicatorImage.gameObject, 540, 1500);
        NumberIndicator indicator = indicatorImage.gameObject.AddComponent<NumberIndicator>();
        indicator.numberIndicatorBackGrounds = Make.Themed("number_indicator");
        indicator.t = targetText;
        // Events at 0.2 s, 0.5 s and 1 s. The same list is used as the entry clip and as
        // "moveNumbers", so the board's start and each moveNumbers trigger run one sequence.
        var boardStart = new[] { (0.2f, "PauseGame"), (0.5f, "GrowLevelPoints"), (1f, "ResumeGame") };
        Animator indicatorAnimator = Make.Anim(indicator.gameObject);
        indicatorAnimator.SetEntryClip(boardStart);
        indicatorAnimator.AddClip("moveNumbers", boardStart);
        Points points = Make.Obj("Points").AddComponent<Points>();
        points.targetText = targetText;
        points.pointsText = pointsText;
        points.currentCounterText = counterText;

        // With four columns and four rows, tile centres span 300 to 780 across and 500 to 980 up
        // (300 + 160 × 3 = 780). Their midpoint is (540, 740), the Grid's position.
        Grid grid = Make.Obj("Grid", null, 540, 740).AddComponent<Grid>();
        grid.leftColliderBoard = BoardLeft;
        grid.bottomColliderBoard = BoardBottom;
        // The 160 step between tiles is passed as tileColliderRadius; the tile prefab's own
        // collider has radius 70.
        grid.tileColliderRadius = TileStep;
        grid.targetToShowBouns5 = 10;
        grid.targetToShowBouns10 = 30;
        grid.audioClip_correctSequence = Make.Clip("sound_correct_sequence");
        grid.audioClip_bonusApparance = Make.Clip("sound_bonus_appears");
        (grid.tile, grid.connectionPref, grid.connectionPref2, grid.connectionPref3) = BoardPrefabs();
        Make.Obj("TouchHandler").AddComponent<TouchHandler2>();

        UnlockSpecialBonusHandler unlocks = Make.Obj("UnlockSpecialBonusHandler").AddComponent<UnlockSpecialBonusHandler>();
        // Each pair puts the off sprite at index 0 and the on sprite at index 1.
        unlocks.freezSprites = Make.Sprites("tool_freeze_off", "tool_freeze_on");
        unlocks.skipSprites = Make.Sprites("tool_skip_off", "tool_skip_on");
        unlocks.multiplySprites = Make.Sprites("tool_multiply_off", "tool_multiply_on");
        unlocks.audioclip_unlock = Make.Clip("sound_power_up_unlocked");
        unlocks.audioclip_activeted = Make.Clip("sound_power_up_collected");
        unlocks.audioclip_freez = Make.Clip("sound_freeze");
        unlocks.audioclip_skip = Make.Clip("sound_skip");
        unlocks.audioclip_multiply = Make.Clip("sound_multiply");
        // The tools get only their handler call, with no button sound and no label.
        GameObject freeze = Make.Button("ToolFreeze", null, 300, 250, false, unlocks.OnClickFreezButton).gameObject;
        GameObject skip = Make.Button("ToolSkip", null, 540, 250, false, unlocks.OnClickSkipButton).gameObject;
        GameObject multiply = Make.Button("ToolMultiply", null, 780, 250, false, unlocks.OnClickMultiplyButton).gameObject;
        // Each lock is a child of its tool, at the same position, with its own Animator.
        unlocks.lockFreezG = Make.Anim(Make.Image("LockFreeze", freeze, 300, 250, Make.Sprite("lock")).gameObject).gameObject;
        unlocks.lockSkipG = Make.Anim(Make.Image("LockSkip", skip, 540, 250, Make.Sprite("lock")).gameObject).gameObject;
        unlocks.lockMultiplyG = Make.Anim(Make.Image("LockMultiply", multiply, 780, 250, Make.Sprite("lock")).gameObject).gameObject;

        PauseMenuHandler pause = Make.Obj("PauseMenuHandler").AddComponent<PauseMenuHandler>();
        pause.sprites_pauseBT = Make.Themed("button_pause");
        pause.sprites_buttonPrimary = Make.Themed("button_primary");
        pause.sprites_buttonSecondary = Make.Themed("button_secondary");
        pause.sprites_backGround = Make.Themed("dialog_background");
        // Named just "Button". Host.Click looks objects up by name, so that is the name to click.
        pause.pauseBT = Make.Button("Button", null, 100, 1800, false, pause.OnPauseBTPressed);
        pause.panelDialog = Make.Obj("PanelPause");
        pause.dialog_dialogMenu = Make.Image("DialogMenu", pause.panelDialog, 540, 960).gameObject;
        Make.Anim(pause.dialog_dialogMenu);
        pause.dialog_Text = Make.Text("PauseTitle", pause.dialog_dialogMenu, 540, 1200);
        pause.dialog_continueBT = Make.Button("ButtonContinue", pause.dialog_dialogMenu, 540, 1000, true, pause.OnContinuePressed);
        pause.dialog_newBT = Make.Button("ButtonNewGame", pause.dialog_dialogMenu, 540, 850, true, pause.OnNewGamePressed);
        pause.dialog_quit = Make.Button("ButtonQuit", pause.dialog_dialogMenu, 540, 700, true, pause.OnQuitPressed);
        pause.continue_Text = pause.dialog_continueBT.GetComponentInChildren<Text>();
        pause.newGame_Text = pause.dialog_newBT.GetComponentInChildren<Text>();
        pause.quit_Text = pause.dialog_quit.GetComponentInChildren<Text>();
        pause.targetText = targetText;
        pause.pointsText = pointsText;
        pause.timerText = timerText;
        // The pause menu's message text is the current counter text.
        pause.messageText = counterText;
        pause.toolFreez = freeze;
        pause.toolSkip = skip;
        pause.toolMultiply = multiply;
        // Deactivated after every field that refers into it has been set.
        pause.panelDialog.SetActive(false);

        // Both dialogs are built the same way and are given the same three tools.
        DialogPowerLocked locked = PowerDialog<DialogPowerLocked>("DialogPowerLocked", freeze, skip, multiply);
        DialogPowerUnLocked unlocked = PowerDialog<DialogPowerUnLocked>("DialogPowerUnLocked", freeze, skip, multiply);
        // The continue buttons go into the panels that PowerDialog created.
        Make.Button("ButtonContinueLocked", locked.panelDialog, 540, 700, true, locked.OnContinuePressed);
        Make.Button("ButtonContinueUnlocked", unlocked.panelDialog, 540, 700, true, unlocked.OnContinuePressed);
        locked.panelDialog.SetActive(false);
        unlocked.panelDialog.SetActive(false);
    }

    /// <summary>
    /// The fields are set through dynamic, so they are looked up by name on whatever T is given. A
    /// T that lacks one of them fails only at run time.
    /// </summary>
    static T PowerDialog<T>(string name, GameObject freeze, GameObject skip, GameObject multiply) where T : MonoBehaviour
    {
        GameObject go = Make.Obj(name);
        Make.Anim(go);
        T dialog = go.AddComponent<T>();
        dynamic d = dialog;
        // Substring(6) drops the first six characters, so "DialogPowerLocked" becomes
        // "PanelPowerLocked". A name shorter than six characters throws.
        d.panelDialog = Make.Obj("Panel" + name.Substring(6));
        d.titleTXT = Make.Text("PowerTitle", d.panelDialog, 540, 1200);
        d.descriptionTXT = Make.Text("PowerDescription", d.panelDialog, 540, 1050);
        d.imageLocked = Make.Image("PowerImage", d.panelDialog, 540, 900);
        // The power art is listed freeze, skip, multiply, the same order as the tool arguments.
        d.imagesSprites = Make.Sprites("power_freeze", "power_skip", "power_multiply");
        d.toolFreez = freeze;
        d.toolSkip = skip;
        d.toolMultiply = multiply;
        return dialog;
    }

    /// The tile, whose sprite's name tells its number and state as the art shows it, with its time
    /// bonus; and the connections: straight (turned for vertical), rising and falling diagonal.
    static (GameObject tile, GameObject straight, GameObject rising, GameObject falling) BoardPrefabs()
    {
        // Tagged "Tile"; connections and bonuses get tags of their own.
        GameObject tile = Make.Obj("Tile", null, 0, 0, "Tile");
        tile.AddComponent<SpriteRenderer>();
        // Neighbouring colliders do not overlap: centres are 160 apart, and 70 + 70 = 140.
        tile.AddComponent<CircleCollider2D>().radius = 70;
        // The "out_trigger" clip calls DestroyTileObject 0.3 s after it starts.
        Make.Anim(tile).AddClip("out_trigger", (0.3f, "DestroyTileObject"));
        Tile t = tile.AddComponent<Tile>();
        // The time bonus is turned into a prefab before the tile that refers to it.
        t.timeBonus = Make.Prefab(Bonus("TimeBonus", 0, 0));
        // 0.2 s long. Make.Clip caches by name, so only the first length given for a name counts.
        t.audioClip_select = Make.Clip("sound_tile_select", 0.2f);
        // The tile becomes a prefab only after all its components have been added.
        return (Make.Prefab(tile), Connection("connection_straight"), Connection("connection_diagonal_up"), Connection("connection_diagonal_down"));
    }

    static GameObject Connection(string sprite)
    {
        GameObject connection = Make.Obj("Connection", null, 0, 0, "Connection");
        // The connection prefabs differ only in their sprite.
        connection.AddComponent<SpriteRenderer>().sprite = Make.Sprite(sprite);
        return Make.Prefab(connection);
    }

    static GameObject Bonus(string name, float x, float y)
    {
        GameObject bonus = Make.Obj(name, null, x, y, "Bonus");
        bonus.AddComponent<SpriteRenderer>();
        // Same pattern as the tile: "disappearTrigger" calls DestroyBonus after 0.3 s.
        Make.Anim(bonus).AddClip("disappearTrigger", (0.3f, "DestroyBonus"));
        // The extra bonus art follows the freeze, skip, multiply order used for the tools.
        bonus.AddComponent<TimeBonusScript>().extraBonusSprites = Make.Sprites("bonus_freeze", "bonus_skip", "bonus_multiply");
        return bonus;
    }

    /// The number art: 1 to 18 and -1 to -18, plain and selected, and the five time bonuses.
    static void Fill(this SpritesHandler sprites)
    {
        // Range(1, 18) yields 1 to 18, so index n - 1 holds the art for n: index 4 is "tile_5".
        var numbers = Enumerable.Range(1, 18);
        sprites.positiveNumbersDefault = numbers.Select(n => Make.Sprite("tile_" + n)).ToArray();
        sprites.positiveNumbersSelected = numbers.Select(n => Make.Sprite("tile_" + n + "_selected")).ToArray();
        // Negative names put the minus after the underscore, as in "tile_-5".
        sprites.negativeNumbersDefault = numbers.Select(n => Make.Sprite("tile_-" + n)).ToArray();
        sprites.negativeNumbersSelected = numbers.Select(n => Make.Sprite("tile_-" + n + "_selected")).ToArray();
        // Five time bonuses, listed from 2 s up to 30 s.
        sprites.bonusSprites = Make.Sprites("bonus_2s", "bonus_5s", "bonus_10s", "bonus_20s", "bonus_30s");
    }
}
