// Stand-in for the Heyzap ad SDK: no ad network is reached and nothing is shown. It keeps what was
// asked (started, banner showing, interstitials shown); a fetched rewarded video is available, and
// showing it tells the display listener that it completed.
using UnityEngine;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        public static bool Started { get; private set; }

        public static void Start(string publisherId, int options)
        {
            Started = true;
            Debug.Log("Ads: started");
        }
    }

    public class HZBannerShowOptions
    {
        public const string POSITION_BOTTOM = "bottom";
        public string Position = POSITION_BOTTOM;
    }

    public static class HZBannerAd
    {
        public static bool Showing { get; private set; }

        public static void ShowWithOptions(HZBannerShowOptions options)
        {
            Showing = HeyzapAds.Started;
            Debug.Log("Ads: banner " + (Showing ? "shown" : "not started"));
        }

        public static void Destroy() { Showing = false; }
    }

    public static class HZInterstitialAd
    {
        public static int Shown { get; private set; }

        public static void Show()
        {
            if (!HeyzapAds.Started) return;
            Shown++;
            Debug.Log("Ads: interstitial shown");
        }
    }

    public static class HZIncentivizedAd
    {
        public delegate void AdDisplayListener(string state, string tag);

        static AdDisplayListener listener;
        static bool fetched;

        public static void SetDisplayListener(AdDisplayListener displayListener) { listener = displayListener; }

        public static void Fetch() { fetched = HeyzapAds.Started; }

        public static bool IsAvailable() { return fetched; }

        public static void Show()
        {
            if (!fetched) return;
            fetched = false;
            Debug.Log("Ads: rewarded video shown");
            if (listener == null) return;
            listener("show", null);
            listener("incentivized_result_complete", null);
            listener("hide", null);
        }

        /// Forgets the listener and the fetched video, for a fresh start.
        public static void Reset() { listener = null; fetched = false; }
    }
}
