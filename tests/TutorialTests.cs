/*
 * Plays the first-launch tutorial through its scenes and checks the timed third board, whether the
 * player solves it or lets the clock run out. ToTimedBoard swipes the hidden paths of the first
 * two boards and stops on the timed one, which both tests share.
 */
using GameAnalyticsSDK;
using UnityEngine;
using Xunit;

public class TutorialTests
{
    static void ToTimedBoard()
    {
        Player.FirstLaunch();
        Host.Wait(5.5f);
        Host.Click("StartButton");
        Host.Wait(5);
        Assert.Equal("02_tutorial", Application.loadedLevelName);
        Assert.Equal(4, Grid_tutorial.grid.Count);
        Player.SwipePath(Grid_tutorial.grid, Grid_tutorial.TRACK_POSITION);
        Host.Wait(4);
        Host.Click("StartButton");
        Host.Wait(5);
        Assert.Equal("04_tutorial", Application.loadedLevelName);
        Assert.Equal("Make a two", Player.Text("CounterText"));
        Player.SwipePath(Grid_tutorial_2.grid, Grid_tutorial_2.TRACK_POSITION);
        Host.Wait(4);
        Host.Click("StartButton");
        Host.Wait(6);
        Assert.Equal("06_tutorial", Application.loadedLevelName);
    }

    [Fact]
    public void TheTutorialTeachesThreeBoardsAndOffersSignInAtTheEnd()
    {
        GameAnalytics.Events.Clear();
        ToTimedBoard();
        // Set ahead of the end so the sign-in offered there is refused and No leads to the main
        // menu.
        GooglePlayGames.PlayGamesPlatform.Decline = true;
        Countdown_tutorial timer = GameObject.Find("Timer").GetComponent<Countdown_tutorial>();
        Assert.True(timer.timeLeft < 10);
        // Holding the drag before releasing lets the test read the time just before the path is
        // completed, which then adds 2 seconds.
        Player.Drag(Grid_tutorial_3.grid, Grid_tutorial_3.TRACK_POSITION);
        int timeLeft = timer.timeLeft;
        Player.Release();
        Assert.Equal(timeLeft + 2, timer.timeLeft);
        Host.Wait(4);
        Assert.Equal("07_tutorial", Application.loadedLevelName);
        Host.Click("StartButton");
        Assert.True(Player.Shown("DialogConnect"));
        Host.Click("ButtonNo");
        Host.Wait(2);
        Assert.Equal("00_Main", Application.loadedLevelName);
        Assert.Contains("progression:Start:Tutorial", GameAnalytics.Events);
        Assert.Contains("progression:Complete:Tutorial", GameAnalytics.Events);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheTimedBoardShowsThePathWhenTimeRunsOutAndMovesOn()
    {
        ToTimedBoard();
        // Nine seconds outlasts the under-10 seconds left, so the clock reaches 0s and the hidden
        // path shows its selected sprites.
        Host.Wait(9);
        Assert.Equal("0s", Player.Text("TimerText"));
        foreach (int p in Grid_tutorial_3.TRACK_POSITION)
            Assert.EndsWith("_selected", Grid_tutorial_3.grid[p].GetComponent<SpriteRenderer>().sprite.name);
        Host.Wait(4);
        Assert.Equal("07_tutorial", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);
    }
}
