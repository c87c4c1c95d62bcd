// The host: does Unity's part for the game's scripts. It builds the scenes of the build list, runs
// frames, shows what is visible and forwards the input typed on standard input, one command a line:
//   look | click NAME | swipe x,y x,y ... | key Escape | wait SECONDS | background | foreground | quit
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        string prefs = Environment.GetEnvironmentVariable("GAME_PREFS_FILE") ?? Path.Combine(Directory.GetCurrentDirectory(), "player.prefs");
        GooglePlayGames.PlayGamesPlatform.Decline = Environment.GetEnvironmentVariable("GAME_SIGN_IN_DECLINE") == "1";
        Host.Start(prefs);
        Console.WriteLine(Host.Look());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words[0] == "quit") break;
            Console.WriteLine(Run(words));
        }
        Host.Quit();
    }

    static string Run(string[] words)
    {
        string rest = string.Join(" ", words.Skip(1));
        switch (words[0])
        {
            case "look": return Host.Look();
            case "click": return Host.Click(rest) ? "clicked " + rest : "no active button " + rest;
            case "swipe":
                Host.Swipe(words.Skip(1).Select(p => p.Split(',')).Select(p => new Vector2(float.Parse(p[0]), float.Parse(p[1]))).ToArray());
                return "swiped";
            case "key": Host.Key((KeyCode)Enum.Parse(typeof(KeyCode), rest)); return "key " + rest;
            case "wait": Host.Wait(float.Parse(rest)); return "waited " + rest + " s";
            case "background": Engine.Pause(true); return "in the background";
            case "foreground": Engine.Pause(false); Host.Wait(0); return "in the foreground";
            default: return "commands: look, click NAME, swipe x,y x,y ..., key Escape, wait SECONDS, background, foreground, quit";
        }
    }
}
