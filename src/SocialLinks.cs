/*
 * Opens external pages through Application.OpenURL from UI handlers, and also offers a rating link
 * and an in-app purchase shortcut. The two Facebook handlers first call checkPackageAppIsPresent,
 * which queries Android's PackageManager through Unity's JNI bridge to see whether the Facebook
 * app is installed. If it is, they open an app-scheme link; otherwise they open a web link.
 * OpenRateLink picks its target from a PreferencesGetter store flag, and OpenAppPurchase passes
 * the request to the scene's IAPManager.
 */
using UnityEngine;

public class SocialLinks : MonoBehaviour {

    /// <summary>
    /// A market: scheme link, which OpenRateLink opens when the store flag in PreferencesGetter is
    /// false.
    /// </summary>
    public const string appStoreUrl = "market://details?id=com.weldarex.numberful";

	public void OpenWeldarexFacebook()
	{

        // If the Facebook app package is installed, the page opens through the app's own URL
        // scheme; otherwise it opens as a web page in the browser.
        if (checkPackageAppIsPresent("com.facebook.katana"))
        {
            Application.OpenURL("fb://page/000000000000000");
        }
        else
        {
            Application.OpenURL("http://facebook.com/example-game-page");
        }
	}

    public static void OpenRateLink()
    {
        if (PreferencesGetter.isMobangoStore)
        {
            Application.OpenURL(string.Empty);
        }
        else
        {
            Application.OpenURL(appStoreUrl);
        }
		
	}

    public static void OpenAppPurchase()
    {
        // Searches for an active IAPManager on every call, so a component of that type must be
        // present in the scene.
        FindObjectOfType<IAPManager>().PurchaseNoAds();
    }

	public void OpenWeldarexTwitter()
	{
		Application.OpenURL("https://twitter.com/example_game");
	}

	public void OpenWeldarexGooglePlus()
	{
		Application.OpenURL("https://plus.google.com/000000000000000000000/about");
	}

	public void OpenNumberfulFacebook()
	{
		// Records a GameAnalytics design event before opening the page; apart from that, the
		// branching matches OpenWeldarexFacebook.
		GameAnalyticsSDK.GameAnalytics.NewDesignEvent ("GameOver:Share:Like");

        if (checkPackageAppIsPresent("com.facebook.katana"))
        {
            Application.OpenURL("fb://page/000000000000000");
        }
        else
        {
            Application.OpenURL("http://facebook.com/example-game-page");
        }

	}

	public void OpenWeldarexWWW()
	{
		Application.OpenURL("http://www.example-studio.example");
	}

	public void OpenIxmelixTwitter()
	{
		Application.OpenURL("https://twitter.com/example_member1");
	}

	public void OpenObtavoTwitter()
	{
		Application.OpenURL("https://twitter.com/example_member2");
	}
	
	public void OpenJalvizoTwitter()
	{
		Application.OpenURL("https://twitter.com/example_member3");
	}

    /// <summary>
    /// Walks the whole list returned by getInstalledPackages and compares each packageName with the
    /// argument through string.CompareTo. It returns true at the first result of 0 and false if no
    /// entry matches.
    /// </summary>
    bool checkPackageAppIsPresent(string package)
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject packageManager = currentActivity.Call<AndroidJavaObject>("getPackageManager");
        // A flags value of 0 requests the basic PackageInfo entries, which already expose
        // packageName.
        AndroidJavaObject installedPack = packageManager.Call<AndroidJavaObject>("getInstalledPackages", 0);

        int numInstalledPack = installedPack.Call<int>("size");

        for (int i = 0; i < numInstalledPack; i++)
        {
            AndroidJavaObject info = installedPack.Call<AndroidJavaObject>("get", i);
            string appPackageName = info.Get<string>("packageName");

            if (appPackageName.CompareTo(package) == 0)
            {
                return true;
            }
        }

        return false;
    }


}
