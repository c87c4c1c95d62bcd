// Stand-ins for the Facebook SDK (Facebook.Unity.FB), Everyplay and MobileNative sharing: nothing is
// sent or shown; each call is counted or its message kept, so a test can read it.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public static class FB
    {
        public static bool IsInitialized { get; private set; }
        public static int Activations { get; private set; }

        public static void Init(InitDelegate onInitComplete)
        {
            IsInitialized = true;
            onInitComplete();
        }

        public static void ActivateApp() { Activations++; }
    }
}

public static class Everyplay
{
    public static readonly List<string> Calls = new List<string>();

    public static void PlayLastRecording() { Calls.Add("PlayLastRecording"); }

    public static void ShowSharingModal() { Calls.Add("ShowSharingModal"); }
}

public static class MobileNative
{
    public static readonly List<string> Shared = new List<string>();

    public static void ShareScreenshot(string message)
    {
        Shared.Add(message);
        Debug.Log("Share screenshot: " + message);
    }
}
