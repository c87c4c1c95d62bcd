// The build list, in the order the scripts assume, and the objects that every scene needs.
using UnityEngine;

public static partial class Scenes
{
    public static void Register()
    {
        Engine.AddScene(0, "splash", Splash);
        Engine.AddScene(1, "01_tutorial", Tutorial1);
        Engine.AddScene(2, "02_tutorial", Tutorial2);
        Engine.AddScene(3, "03_tutorial", Tutorial3);
        Engine.AddScene(4, "04_tutorial", Tutorial4);
        Engine.AddScene(5, "05_tutorial", Tutorial5);
        Engine.AddScene(6, "06_tutorial", Tutorial6);
        Engine.AddScene(7, "07_tutorial", Tutorial7);
        Engine.AddScene(8, "00_Main", MainMenu);
        Engine.AddScene(9, "01a_Play", Play);
        Engine.AddScene(10, "02_Lose", Lose);
        Engine.AddScene(11, "01b_Options", Options);
        Engine.AddScene(12, "01c_Stats", Stats);
        Engine.AddScene(13, "01d_Credits", Credits);
    }

    /// The level manager, the themed background and the button sounds of every menu screen.
    static (GameObject levelManager, buttonSoundHandler sound) MenuScreen()
    {
        GameObject levelManager = Make.Obj("LevelManager");
        levelManager.AddComponent<LevelManager>();
        Make.Image("Background", null, 540, 960).gameObject.AddComponent<BackGroundThemeHandler>().spritesBackGround = Make.Themed("background");
        buttonSoundHandler sound = Make.Obj("ButtonSoundHandler").AddComponent<buttonSoundHandler>();
        sound.soundButton = Make.Clip("sound_button", 0.3f);
        sound.soundToggle = Make.Clip("sound_toggle", 0.3f);
        return (levelManager, sound);
    }
}
