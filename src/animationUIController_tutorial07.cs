/*
 * Drives the end screen of this tutorial scene. It themes the start button and message for night
 * or day. On leaving it plays a button sound and triggers the fade, text and button out
 * animations; after timeChangeLevel it records a tutorial-complete progression event and loads the
 * stored scene. ShowMenu first asks players who are not signed in to connect through
 * DialogConnect. Both the connect and the dismiss paths go through removeMenu to LunchMainFromTut,
 * which leaves for 00_Main.
 */
using UnityEngine;
using UnityEngine.UI;

public class animationUIController_tutorial07 : MonoBehaviour {

	public Sprite[] sprites_button_primary;

	public GameObject startBT;

	public GameObject messageTXT;
	public GameObject levelManager;
	public GameObject fadePanel;
	public GameObject pan;
	private string sceneToLoad;
	public float timeChangeLevel;

	public AudioClip buttonSound;

	private int indexColor;
	// Use this for initialization
	void Start () {

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = 0;
		} else {
			indexColor = 1;
		}

		messageTXT.GetComponent<Text> ().color = GameStatus.defaultColor [indexColor];
		SetButtonUI(startBT.GetComponent<Button> ());
	}


	public void SetSceneToLoad(string scene){
		sceneToLoad = scene;
	}

	public string GetSceneToLoad(){
		return sceneToLoad;
	}


	public void AnimateOutUI(string sceneToCall){
		if (PreferencesGetter.isSoundsOn) {
			PlayAudioClip.PlayClipAt (buttonSound, startBT.transform.position);
		}
		SetSceneToLoad (sceneToCall);

		fadePanel.gameObject.GetComponent<Animator> ().SetTrigger("fade_out");
		messageTXT.gameObject.GetComponent<Animator> ().SetTrigger("text_out");
		startBT.gameObject.GetComponent<Animator> ().SetTrigger("play_out");
		Invoke ("LoadScene", timeChangeLevel);
	}

    /// <summary>
    /// Signed-in players go straight to 00_Main; others see the DialogConnect panel and can leave
    /// only through Connect or removeMenu.
    /// </summary>
    public void ShowMenu()
    {
		if (Singleton<SocialManager>.Instance.isSigned() == false)
        {
            GameObject dialogConnect = GameObject.Find("DialogConnect");

            pan.SetActive(true);

            dialogConnect.GetComponent<Animator>().SetTrigger("appear");
        }
        else
        {

			AnimateOutUI("00_Main");
		}

    }
    public void removeMenu(){
        GameObject dialogConnect = GameObject.Find("DialogConnect");
        fadePanel.gameObject.GetComponent<Animator>().SetTrigger("fade_in");
        dialogConnect.GetComponent<Animator>().SetTrigger("disappear");
        // Waits 0.25 s after the dialog's disappear trigger before the outro hides pan and starts
        // leaving.
        Invoke("LunchMainFromTut", 0.25f);
    }

    public void Connect(){
		// Authenticate is called, but the scene change does not wait for its result.
		Singleton<SocialManager>.Instance.Authenticate();
        removeMenu();

    }
    public void LunchMainFromTut()
    {
		print ("FUNNELS: complete tutorial");

        if (PreferencesGetter.isSoundsOn)
        {
            PlayAudioClip.PlayClipAt(buttonSound, startBT.transform.position);
        }

        pan.SetActive(false);

        SetSceneToLoad("00_Main");

        fadePanel.gameObject.GetComponent<Animator>().SetTrigger("fade_out");
        messageTXT.gameObject.GetComponent<Animator>().SetTrigger("text_out");
        startBT.gameObject.GetComponent<Animator>().SetTrigger("play_out");
        Invoke("LoadScene", timeChangeLevel);
    }



	public void SetButtonUI(Button bt){

		SpriteState st = new SpriteState();
	
		// Night (0) uses sprites 0 and 1, and day (1) is remapped to 2 and 3; the second sprite of
		// each pair is the pressed one, so four entries are needed.
		int index = indexColor;
		if (index == 1) {
			index = 2;
		}
		st.disabledSprite = sprites_button_primary[index];
		st.highlightedSprite = sprites_button_primary[index];
		st.pressedSprite = sprites_button_primary[index+1];
		bt.image.sprite = sprites_button_primary[index];
		bt.spriteState = st;
		bt.GetComponentInChildren<Text>().color = GameStatus.labelOnPrimaryButtonColor [indexColor];
	}

	/// <summary>
	/// The scene name comes from SetSceneToLoad, so this must follow AnimateOutUI or
	/// LunchMainFromTut.
	/// </summary>
	public void LoadScene(){
		GameAnalyticsSDK.GameAnalytics.NewProgressionEvent (GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial");
		levelManager.GetComponent<LevelManager>().LoadLevel(GetSceneToLoad());
	}
}
