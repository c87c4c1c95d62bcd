// Stand-in for the GameAnalytics SDK (GameAnalyticsSDK.GameAnalytics, GA_Progression): nothing is
// sent anywhere; each event is kept in Events and printed.
using System.Collections.Generic;
using UnityEngine;

namespace GameAnalyticsSDK
{
    public class GA_Progression
    {
        public enum GAProgressionStatus { Undefined, GAProgressionStatusStart, GAProgressionStatusComplete, GAProgressionStatusFail }
    }

    public static class GameAnalytics
    {
        public static readonly List<string> Events = new List<string>();

        public static void NewProgressionEvent(GA_Progression.GAProgressionStatus progressionStatus, string progression01)
        {
            Add("progression:" + progressionStatus.ToString().Replace("GAProgressionStatus", "") + ":" + progression01);
        }

        public static void NewDesignEvent(string eventName) { Add("design:" + eventName); }

        static void Add(string e)
        {
            Events.Add(e);
            Debug.Log("Analytics " + e);
        }
    }
}
