// Scene 13, 01d_Credits: the team, the studio's links and back to the options.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void Credits()
    {
        Boot();
        (GameObject levelManager, buttonSoundHandler sound) = MenuScreen();
        SocialLinks links = Make.Obj("SocialLinks").AddComponent<SocialLinks>();

        GameObject container = Make.Obj("Container", null, 540, 960);
        // Host.Shown walks up through parents, so this container's Animator decides whether every
        // label and button below it counts as shown.
        Make.Anim(container);
        Text title = Make.Text("TitleCredits", container, 540, 1650);
        Text obtavo = Make.Text("LabelObtavo", container, 540, 1450);
        Button obtavoButton = Make.Button("ButtonObtavo", container, 540, 1370, true, sound.ReproduceSound, links.OpenObtavoTwitter);
        Text ixmelix = Make.Text("LabelIxmelix", container, 540, 1250);
        Button ixmelixButton = Make.Button("ButtonIxmelix", container, 540, 1170, true, sound.ReproduceSound, links.OpenIxmelixTwitter);
        Text jalvizo = Make.Text("LabelJalvizo", container, 540, 1050);
        Button jalvizoButton = Make.Button("ButtonJalvizo", container, 540, 970, true, sound.ReproduceSound, links.OpenJalvizoTwitter);
        Button web = Make.Button("ButtonWeb", container, 540, 750, true, sound.ReproduceSound, links.OpenWeldarexWWW);
        // These three pass false for the label, so they have no child text and none of them is
        // handed to the theme setter.
        Make.Button("ButtonFacebook", container, 340, 600, false, sound.ReproduceSound, links.OpenWeldarexFacebook);
        Make.Button("ButtonTwitter", container, 540, 600, false, sound.ReproduceSound, links.OpenWeldarexTwitter);
        Make.Button("ButtonGooglePlus", container, 740, 600, false, sound.ReproduceSound, links.OpenWeldarexGooglePlus);
        Text copyright = Make.Text("Copyright", container, 540, 300);
        animationUIController_options options = OptionsController(container, levelManager);
        GameObject ui = options.gameObject;
        // It has no parent, so the container's Animator does not hide it. The lambda reads
        // options, which is assigned two lines above.
        Button back = Make.Button("BackButton", null, 100, 1820, false, sound.ReproduceSound, () => options.AnimateOutUI("01b_Options"));

        CreditsThemeSetter theme = ui.AddComponent<CreditsThemeSetter>();
        // Make.Themed gives two sprites: night at index 0 and day at index 1.
        theme.sprites_back = Make.Themed("button_back");
        theme.labelObtavo = obtavo;
        theme.labelIxmelix = ixmelix;
        theme.labelJalvizo = jalvizo;
        theme.titleCredits = title;
        theme.copyright = copyright;
        theme.textButtonObtavo = obtavoButton.GetComponentInChildren<Text>();
        theme.textButtonIxmelix = ixmelixButton.GetComponentInChildren<Text>();
        theme.textButtonJalvizo = jalvizoButton.GetComponentInChildren<Text>();
        theme.textButtonWeb = web.GetComponentInChildren<Text>();
        theme.back = back;
    }
}
