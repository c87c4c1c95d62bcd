// Stand-in for the Google Play Games sign-in service (GooglePlayGames.PlayGamesPlatform): nothing
// is sent anywhere. The player starts signed out; Authenticate signs in and answers success unless
// Decline is set (by a test, or by the host from an environment variable). What is reported is kept
// so a test or the host can read it; the show-UI calls only record that they were asked.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform();

        public static bool Decline;
        public bool authenticated { get; set; }
        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();
        public readonly Dictionary<string, double> Achievements = new Dictionary<string, double>();
        public readonly Dictionary<string, int> Increments = new Dictionary<string, int>();
        public readonly List<string> ShownUIs = new List<string>();

        public static void Activate() { Social.Active = Instance; }

        public ILocalUser localUser { get { return this; } }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = !Decline;
            callback(authenticated);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            Scores[board] = score;
            Debug.Log("Play Games: score " + score + " to " + board);
            callback(true);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Achievements[achievementID] = progress;
            Debug.Log("Play Games: achievement " + achievementID + " at " + progress);
            callback(true);
        }

        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
        {
            Increments[achievementID] = (Increments.TryGetValue(achievementID, out int n) ? n : 0) + steps;
            callback(true);
        }

        public void ShowAchievementsUI() { ShownUIs.Add("achievements"); }

        public void ShowLeaderboardUI() { ShownUIs.Add("leaderboards"); }
    }
}
