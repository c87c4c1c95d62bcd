/*
 * Sets this object's Image to a theme background when it starts, and forces a full horizontal fill
 * so the whole sprite shows.
 */
using UnityEngine;
using UnityEngine.UI;

public class BackGroundThemeHandler : MonoBehaviour
{

	public Sprite[] spritesBackGround;

	// Use this for initialization
	void Start ()
	{
		SetBackGround ();
	}

	public void SetBackGround ()
	{
		int index;

		// Night uses slot 0 and day slot 1, so spritesBackGround needs two sprites.
		if (PreferencesGetter.isNightThemeOn) {
			index = 0;
		} else {
			index = 1;
		}

		GetComponent<Image> ().sprite = spritesBackGround [index];
		GetComponent<Image> ().type = Image.Type.Filled;
		GetComponent<Image> ().fillMethod = Image.FillMethod.Horizontal;
		GetComponent<Image> ().fillOrigin = 0;
		GetComponent<Image> ().fillAmount = 1;
	}

	// Update is called once per frame
	void Update ()
	{
		
	}
}
