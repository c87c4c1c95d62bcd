/*
 * Tutorial timer that starts at 10 seconds. StartCountDown ticks UpdateTimeText each second; the
 * text takes the warning colour at 5 or less and beeps from 4 down to 1. At zero it stops ticking,
 * pauses, records the seconds since the level loaded and shows the traced path on the tutorial
 * grid. Two seconds later it animates the tiles and a fade out, then reloads the 07_tutorial
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Countdown_tutorial : MonoBehaviour {

	public AudioClip audioClip_warning;

	public Text text;

	public int indexColor;

	public int timeLeft=10;

	public float timeToChangeScene;

	// Use this for initialization
	void Start () {

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = 0;
		} else {
			indexColor = 1;
		}

		text.text = timeLeft + "s";
		text.color = GameStatus.timerColor[indexColor];
	}

	void UpdateTimeText(){
	
	
		// There is no clamp here, so the round ends only when timeLeft lands exactly on 0.
		timeLeft--;

		if (timeLeft >= 1 && timeLeft <= 4) {
			if (PreferencesGetter.isSoundsOn) {
				PlayAudioClip.PlayClipAt (audioClip_warning, Vector3.zero);
			}
		}


		if (timeLeft<=5) {
			text.color = GameStatus.warningColor [indexColor];
		} else {
			text.color = GameStatus.timerColor[indexColor];
		}

		text.text = timeLeft + "s";


		if (timeLeft == 0) {

			// Cancelled before the Invoke below, so GameOver is not cancelled along with the
			// ticks.
			CancelInvoke ();

			GameObject.Find ("BonusPoints").GetComponent<TimeBonusScript> ().DisappearAnimation ();
			GameObject.Find ("Grid").GetComponent<Grid_tutorial_3> ().DestoyAllConnection ();
			GameStatus.isPause = true;
			GameObject grid = GameObject.Find ("Grid");
			System.Collections.Generic.List<GameObject> g = grid.GetComponent<Grid_tutorial_3> ().GetGrid ();
			System.Collections.Generic.List<int> track = grid.GetComponent<Grid_tutorial_3> ().GetTrack ();

			// The time since the level loaded is truncated, so 12.8 seconds is recorded as 12.
			int seconds = (int)Time.timeSinceLevelLoad;

			PlayerPrefsManager.SetSeconds (seconds);



			for (int i = 0; i < g.Count; i++) {
				if (!track.Contains (i)) {
					g [i].GetComponent<Tile> ().SetSelected (false);
					g [i].GetComponent<Tile> ().GetComponent<Animator> ().SetTrigger ("transparante_trigger");
				} else {
					g [i].GetComponent<Tile> ().SetSelected (true);
				}
				g [i].GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("SpritesSelector").GetComponent<SpritesHandler> ().ChangeSprite (g [i].GetComponent<Tile> ().GetValue (), g [i].GetComponent<Tile> ().GetIsSelected ());

			}


			Invoke ("GameOver", 2f);

		}
	}


	public void StartCountDown(){
		GameStatus.isPause = false;
		CancelInvoke ();
		InvokeRepeating ("UpdateTimeText", 1f, 1f);
	}

	public void StopCountDown(){
		GameStatus.isPause = true;
		CancelInvoke ();
	}

	public void GameOver(){
		GameObject[] tiles =  GameObject.FindGameObjectsWithTag ("Tile");
		foreach (GameObject t in tiles) {
			t.GetComponent<Animator> ().SetTrigger ("out_trigger");
		}

		GameObject.Find ("FadePanel").GetComponent<Animator> ().SetTrigger ("fade_out");
		Invoke ("LoadScene", timeToChangeScene);

	}


	public void GrowTime(int secondsToGrow){
		CancelInvoke ();

		// Adds three seconds on top of the argument and restarts ticking at once; for example, 7
		// left with secondsToGrow 5 gives 15.
		timeLeft = timeLeft + 2+secondsToGrow + 1;
		InvokeRepeating ("UpdateTimeText", 1f, 1f);
	}


	/// <summary>
	/// Adds a fixed 2 seconds and leaves the timer stopped with isPause set; the colour and zoom
	/// animation refresh immediately.
	/// </summary>
	public void GrowTimeTut(){
		CancelInvoke ();

		StopCountDown ();
		timeLeft = timeLeft + 2;
		text.text = timeLeft + "s";
		if (timeLeft <= 5) {
			text.color = GameStatus.warningColor [indexColor];
		} else {
			text.color =GameStatus.timerColor [indexColor];
		}

		GameObject.Find ("TimerText").GetComponent<Animator> ().SetTrigger ("time_zoom");
	}

	public void LoadScene(){
		
		FindObjectOfType<LevelManager> ().LoadLevel ("07_tutorial");
	}
}
