// Scene 0, the splash, and the objects it hands on to every later scene.
using UnityEngine;

public static partial class Scenes
{
    static void Splash()
    {
        Boot();
        Make.Image("Logo", null, 0, 0, Make.Sprite("splash_logo"));
        Make.Obj("LevelManager").AddComponent<LevelManager>();
    }

    /// The music, ads, language and preferences objects of the splash scene. Music and ads stay
    /// across loads; a scene that a test loads directly builds them too, when they are missing.
    static void Boot()
    {
        if (GameObject.Find("AdsGameObject") != null) return;
        GameObject music = Make.Obj("Persistent Music");
        music.AddComponent<AudioSource>();
        music.AddComponent<MusicManager>().levelMusicCangeArray = new[] { Make.Clip("music_menu", 90), Make.Clip("music_play", 120), Make.Clip("music_game_over", 30) };
        Make.Obj("AdsGameObject").AddComponent<Ads>();
        Make.Obj("LanguagesDetector").AddComponent<LanguagesDetector>();
        Make.Obj("ConsecutiveGamesCounter").AddComponent<ConsecutiveGamesCounter>();
        GameObject facebook = Make.Prefab(Make.Obj("Facebook"));
        facebook.AddComponent<FacebookManager>();
        Make.Obj("PreferencesGetter").AddComponent<PreferencesGetter>().facebook = facebook;
    }
}
