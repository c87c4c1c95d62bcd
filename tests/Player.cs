using System.IO;
using UnityEngine;

/// Starts the game through the host, as a player's launch does, with its own PlayerPrefs file.
static class Player
{
    public static string PrefsPath = Path.Combine(Path.GetTempPath(), "game-tests.prefs");

    public static void FirstLaunch(object scene = null)
    {
        File.Delete(PrefsPath);
        Host.Start(PrefsPath, scene);
    }

    public static void Relaunch(object scene = null)
    {
        Host.Quit();
        Host.Start(PrefsPath, scene);
    }
}
