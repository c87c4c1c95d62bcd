/*
 * At start, shows the hand sprite for the theme: night uses slot 0, day uses slot 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class hand_sprite_theme_selector : MonoBehaviour {

	public Sprite[] handSpritesArray;

	int colorIndex; 

	// Use this for initialization
	void Start ()
	{

		if (PreferencesGetter.isNightThemeOn) {
			colorIndex = 0;
		} else {
			colorIndex = 1;
		}

		this.gameObject.GetComponent<SpriteRenderer> ().sprite = handSpritesArray [colorIndex];


	}
}
