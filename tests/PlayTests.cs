/*
 * Plays the board scene with drags, swipes, taps and waits, checking scoring, undo, the timer and
 * its warning, pause, the tint every tenth target, time bonuses and power-ups. Tests read shared
 * game state such as Grid.grid, Grid.TRACK_POSITION, GameStatus.target and Points.gamePoints and
 * compare it with the texts shown.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayTests
{
    /// <summary>
    /// Looked up on each read, so it finds the new timer after a scene reload.
    /// </summary>
    static Countdown Timer { get { return GameObject.Find("Timer").GetComponent<Countdown>(); } }

    [Fact]
    public void SwipingThePathScoresTilesTimesTargetAndMovesOn()
    {
        Player.ToBoard();
        Assert.Equal(16, GameObject.FindGameObjectsWithTag("Tile").Length);
        Assert.Equal(2, Grid.TRACK_POSITION.Count);
        Assert.Equal("Make a one", Player.Text("CurrentCounterText"));

        // A drag only previews the sum and Release scores it: 2 tiles × target 1 = 2 points, and
        // 1.5 s later the next target has added 2 seconds.
        Player.Drag(Grid.TRACK_POSITION);
        Assert.Equal("That is one", Player.Text("CurrentCounterText"));
        int timeLeft = Timer.timeLeft;
        Player.Release();
        Assert.Equal("2", Player.Text("PointsText"));
        Host.Wait(1.5f);
        Assert.Equal(2, GameStatus.target);
        Assert.Equal("Make a two", Player.Text("CurrentCounterText"));
        Assert.Equal(timeLeft + 2, Timer.timeLeft);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void MovingBackUndoesAndAWrongSumClearsTheChain()
    {
        Player.ToBoard();
        int first = Grid.TRACK_POSITION[0], second = Grid.TRACK_POSITION[1];
        // Returning to the first tile drops the second, leaving the first alone with its value as
        // the counter; releasing that chain scores nothing.
        Player.Drag(new[] { first, second, first });
        Assert.Equal(new[] { first }, Grid.selection);
        Assert.Equal(Grid.grid[first].GetComponent<Tile>().GetValue().ToString(), Player.Text("CurrentCounterText"));
        Player.Release();
        Assert.Empty(Grid.selection);
        Assert.Equal("Make a one", Player.Text("CurrentCounterText"));

        int value = Grid.grid[first].GetComponent<Tile>().GetValue();
        // Picks a neighbour from vincles whose value plus the first's is not 1, so the swipe makes
        // a wrong sum that clears every selection and leaves target 1 and 0 points.
        int other = Grid.vincles[first].First(p => value + Grid.grid[p].GetComponent<Tile>().GetValue() != 1);
        Host.Swipe(Player.TileAt(first), Player.TileAt(other));
        Assert.DoesNotContain(Grid.grid, t => t.GetComponent<Tile>().GetIsSelected());
        Assert.Equal(1, GameStatus.target);
        Assert.Equal(0, Points.gamePoints);
    }

    [Fact]
    public void TimeOutShowsThePathReportsTheGameAndLoadsTheLoseScene()
    {
        Player.ToBoard();
        Assert.Equal(60, Timer.timeLeft);
        // After 56 of the 60 seconds, 4 remain, which shows the first warning color and fires
        // warning_1.
        Host.Wait(56);
        Assert.Equal(4, Timer.timeLeft);
        Assert.Equal(GameStatus.warningColor[0], GameObject.Find("TimerText").GetComponent<Text>().color);
        Assert.Contains("warning_1", GameObject.Find("WarningOverlayBg").GetComponent<Animator>().triggers);
        Host.Wait(4);
        Assert.Equal("0s", Player.Text("TimerText"));
        // At zero the target path is shown selected and level 1 with 0 points is reported, four
        // seconds before the lose scene.
        foreach (int p in Grid.TRACK_POSITION) Assert.EndsWith("_selected", Grid.grid[p].GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(1, GooglePlayGames.PlayGamesPlatform.Instance.Scores["LEADERBOARD_LEVEL_ID"]);
        Assert.Equal(0, GooglePlayGames.PlayGamesPlatform.Instance.Scores["LEADERBOARD_POINTS_ID"]);
        Host.Wait(4);
        Assert.Equal("02_Lose", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PauseStopsTheTimerAndItsMenuContinuesStartsAnewOrQuits()
    {
        Player.ToBoard();
        Host.Click("Button");
        Assert.True(GameObject.Find("PanelPause").activeSelf);
        int timeLeft = Timer.timeLeft;
        Host.Wait(3);
        Assert.Equal(timeLeft, Timer.timeLeft);
        // A kept tile reference tests that continuing rebuilds the board: a destroyed Unity object
        // converts to false.
        GameObject oldTile = Grid.grid[0];
        Host.Click("ButtonContinue");
        Host.Wait(2);
        Assert.False(oldTile);
        Assert.Null(GameObject.Find("PanelPause"));
        // Three paused seconds cost nothing; two seconds after continuing, the timer is only one
        // lower.
        Assert.Equal(timeLeft - 1, Timer.timeLeft);

        Player.SwipePath();
        Host.Wait(1.5f);
        Host.Click("Button");
        Host.Click("ButtonNewGame");
        Host.Wait(1.5f);
        Assert.Equal(1, GameStatus.target);
        Assert.Equal("0", Player.Text("PointsText"));
        Assert.Equal(60, Timer.timeLeft);

        oldTile = Grid.grid[0];
        // An application pause and resume likewise rebuilds the board.
        Engine.Pause(true);
        Engine.Pause(false);
        Host.Wait(0.5f);
        Assert.False(oldTile);
        Assert.Equal(16, GameObject.FindGameObjectsWithTag("Tile").Length);

        Host.Click("Button");
        Host.Click("ButtonQuit");
        Host.Wait(0.1f);
        Assert.Equal("00_Main", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EveryTenthTargetMovesTheTintStepByStepAndNewGameGoesBackToNeutral()
    {
        Player.ToBoard();
        var hsv = GameObject.Find("Main Camera").GetComponent<Colorful.HueSaturationValue>();
        Player.SolveUntil(9);
        Player.SwipePath();
        Assert.Equal(10, GameStatus.target);
        Host.Wait(0.1f);
        Assert.NotEqual(0, hsv.MasterHue);
        // Target 10 starts a tint that moves in small steps, at most 4 hue after 0.1 s; ten
        // seconds on some channel is still off zero, and a new game zeroes all three.
        Assert.True(System.Math.Abs(hsv.MasterHue) <= 4);
        Host.Wait(10);
        Assert.True(hsv.MasterHue != 0 || hsv.MasterSaturation != 0 || hsv.MasterValue != 0);
        Host.Click("Button");
        Host.Click("ButtonNewGame");
        Host.Wait(0.5f);
        Assert.Equal(0, hsv.MasterHue);
        Assert.Equal(0, hsv.MasterSaturation);
        Assert.Equal(0, hsv.MasterValue);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ACollectedTimeBonusAddsItsSecondsAndOneLeftAsideNone()
    {
        Player.ToBoard();
        Player.SolveBoard();
        int aside = Enumerable.Range(0, 16).First(p => !Grid.TRACK_POSITION.Contains(p));
        // A time bonus set on a tile off the path is not collected: solving adds only the usual 2
        // seconds.
        Grid.grid[aside].GetComponent<Tile>().SetBouns(5, "time");
        Player.Drag(Grid.TRACK_POSITION);
        int before = Timer.timeLeft;
        Player.Release();
        Host.Wait(1.5f);
        Assert.Equal(before + 2, Timer.timeLeft);

        // Boards are then solved until a bonus shows, failing past target 40; it is expected on
        // the path, so solving adds its seconds plus 2 and destroys it.
        Player.SolveUntil(4);
        while (GameObject.FindGameObjectWithTag("Bonus") == null)
        {
            Assert.True(GameStatus.target < 40);
            Player.SolveBoard();
        }
        var bonus = GameObject.FindGameObjectWithTag("Bonus").GetComponent<TimeBonusScript>();
        Assert.Contains(bonus.GetGridPos(), Grid.TRACK_POSITION);
        Player.Drag(Grid.TRACK_POSITION);
        int seconds = bonus.GetValue(), timeLeft = Timer.timeLeft;
        Player.Release();
        Host.Wait(1.5f);
        Assert.Equal(timeLeft + seconds + 2, Timer.timeLeft);
        Assert.True(bonus == null);
    }

    [Fact]
    public void PowerUpsUnlockAreCollectedAndUsedUpToTheLastTarget()
    {
        Player.ToMainMenu();
        // With 80 stored as the best target, skip still starts locked: tapping it opens the locked
        // panel titled for skip.
        PlayerPrefsManager.SetBestTarget(80);
        Host.Click("ButtonPlay");
        Host.Wait(2.5f);
        var unlocks = Object.FindObjectOfType<UnlockSpecialBonusHandler>();
        Host.Click("ToolSkip");
        Assert.NotNull(GameObject.Find("PanelPowerLocked"));
        Assert.Equal(Strings_en.powerup_title_skip, Player.Text("PowerTitle"));
        Host.Click("ButtonContinueLocked");
        Host.Wait(0.5f);
        Assert.Null(GameObject.Find("PanelPowerLocked"));

        while (!PlayerPrefsManager.GetFreez() && GameStatus.target < 30) Player.SolveBoard();
        // The loop above solves until freeze is stored, bounded at target 30, which brings the
        // unlocked panel; once active, freeze holds the timer for 6.5 seconds but not 8.5.
        Host.Wait(0.1f);
        Assert.NotNull(GameObject.Find("PanelPowerUnLocked"));
        Player.SolveBoard();
        Player.CloseDialog();
        Assert.True(unlocks.GetFreezActiveStatus());
        Assert.Equal("tool_freeze_on", GameObject.Find("ToolFreeze").GetComponent<UnityEngine.UI.Image>().sprite.name);
        int timeLeft = Timer.timeLeft;
        Host.Click("ToolFreeze");
        Host.Wait(6.5f);
        Assert.Equal(timeLeft, Timer.timeLeft);
        Host.Wait(2);
        Assert.True(Timer.timeLeft < timeLeft);

        // Skip is stored by target 30 and activated before 90; using it advances the target by one
        // with no points.
        Player.SolveUntil(30);
        Assert.True(PlayerPrefsManager.GetSkip());
        while (!unlocks.GetSkipActiveStatus() && GameStatus.target < 90) Player.SolveBoard();
        Player.CloseDialog();
        int points = Points.gamePoints, target = GameStatus.target;
        Host.Click("ToolSkip");
        Assert.Equal(target + 1, GameStatus.target);
        Assert.Equal(points, Points.gamePoints);
        Host.Wait(1.5f);

        while (Points.gamePoints < 4000) Player.SolveBoard();
        // Multiply comes at 4000 points; once active, the next board scores 2 × tiles × target, so
        // 3 tiles at target 40 would add 240.
        Assert.True(PlayerPrefsManager.GetMultiply());
        while (!unlocks.GetMultiplyActiveStatus() && GameStatus.target < 95) Player.SolveBoard();
        Player.CloseDialog();
        Host.Click("ToolMultiply");
        points = Points.gamePoints;
        int tiles = Grid.TRACK_POSITION.Count;
        target = GameStatus.target;
        Player.SolveBoard();
        Assert.Equal(points + 2 * tiles * target, Points.gamePoints);

        // Solving the target-100 board ends the game in the lose scene.
        Player.SolveUntil(100);
        Player.SolveBoard();
        Host.Wait(0.5f);
        Assert.Equal("02_Lose", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);
    }
}
