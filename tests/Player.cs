using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// Plays the game through the host, as a player does: launches, clicks, swipes and waits.
static class Player
{
    public static string PrefsPath = Path.Combine(Path.GetTempPath(), "game-tests.prefs");

    /// The tests' device speaks English unless a test says otherwise.
    static Player() { System.Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8"); }

    /// A first launch on this device, from the splash or from the scene given.
    public static void FirstLaunch(object scene = null)
    {
        File.Delete(PrefsPath);
        GooglePlayGames.PlayGamesPlatform.Decline = false;
        GooglePlayGames.PlayGamesPlatform.Instance.authenticated = false;
        Heyzap.HZBannerAd.Destroy();
        Heyzap.HZIncentivizedAd.Reset();
        Random.InitState(7);
        Host.Start(PrefsPath, scene);
    }

    public static void Relaunch(object scene = null)
    {
        Host.Quit();
        Host.Start(PrefsPath, scene);
    }

    /// A returning player's launch that waits for the main menu.
    public static void ToMainMenu()
    {
        FirstLaunch();
        Relaunch();
        Host.Wait(6);
    }

    /// From the main menu, Play and the first board.
    public static void ToBoard()
    {
        ToMainMenu();
        Host.Click("ButtonPlay");
        Host.Wait(2.5f);
    }

    public static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

    public static Vector2 TileAt(int gridPos) { return Grid.grid[gridPos].transform.position; }

    /// Swipes the hidden path of the board on screen.
    public static void SwipePath() { SwipePath(Grid.grid, Grid.TRACK_POSITION); }

    public static void SwipePath(List<GameObject> grid, List<int> path)
    {
        Host.Swipe(path.Select(p => (Vector2)grid[p].transform.position).ToArray());
    }

    public static bool Shown(string name)
    {
        GameObject go = GameObject.Find(name);
        return go != null && Host.Shown(go);
    }

    /// Presses and moves through the tiles without releasing.
    public static void Drag(IEnumerable<int> gridPositions) { Drag(Grid.grid, gridPositions); }

    public static void Drag(List<GameObject> grid, IEnumerable<int> gridPositions)
    {
        foreach (int p in gridPositions)
        {
            Input.SetMouse(grid[p].transform.position, true);
            Engine.Frame();
        }
    }

    public static void Release()
    {
        Input.SetMouse(Input.mousePosition, false);
        Engine.Frame();
    }

    /// Closes the unlocked dialog if it is open.
    public static void CloseDialog()
    {
        if (GameObject.Find("PanelPowerUnLocked") == null) return;
        Host.Click("ButtonContinueUnlocked");
        Host.Wait(0.5f);
    }

    public static void SolveBoard()
    {
        CloseDialog();
        SwipePath();
        Host.Wait(1.5f);
    }

    public static void SolveUntil(int target)
    {
        while (GameStatus.target < target) SolveBoard();
    }
}
