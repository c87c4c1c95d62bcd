/*
 * Runs the in-game timer. StartCountDown schedules UpdateTimeText and GrowTimePlayed once per
 * second, and StopCountDown cancels both and sets GameStatus.isPause. Each tick either uses up a
 * freeze second or decrements timeLeft, and it warns during the last four seconds. At zero the
 * tick ends the game: it submits score and level, stops the music and shows the final path on the
 * grid, then two seconds later GameOver animates the tiles out before LoadLoseScene. The bonus
 * methods add seconds but leave the timer stopped until StartCountDown is called again.
 */
using UnityEngine;
using UnityEngine.UI;

public class Countdown : MonoBehaviour {

	public AudioClip audioClip_warning;
	public AudioClip audioClip_end;

	public Text text;

	public GameObject timeObj;

	public int timeLeft;
	public int playedTime;

	public float timeToChangeScene;

	public int indexColor;

	public bool isFreezTime;
	public int timeOfFreez=0;

	/// <summary>
	/// A set boost flag gives 90 seconds and calls resetBoots; otherwise the game lasts 60 seconds.
	/// </summary>
	void Awake () {
		if (PreferencesGetter.is_boost_90seconds == true) {
			timeLeft = 90;
			PreferencesGetter.resetBoots ();
		} else {
			timeLeft = 60;
		}

	}

	/// <summary>
	/// Only sets the flag and the neutral colour; UpdateTimeText then counts ticks in timeOfFreez
	/// instead of decrementing timeLeft.
	/// </summary>
	public void FreezTheTime(){
		isFreezTime = true;
		text.color = GameStatus.defaultColor [indexColor];
	}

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

	/// <summary>
	/// Must check timeLeft before it is overwritten: the resume overlay plays only when the timer
	/// had reached zero, and the timer then restarts as a fresh 60-second round.
	/// </summary>
	public void ResumeEveryThing(){
		if (timeLeft == 0) {
			WarningAnimation_Resume ();	
		}
		timeLeft = 60;
		playedTime = 0;
		timeOfFreez = 0;
		isFreezTime = false;
		text.text = timeLeft + "s";
		text.color = GameStatus.timerColor [indexColor];
	}

	public void GrowTimePlayed(){
		playedTime++;
		// Thresholds are counted in ticks of one second, so 180, 300 and 600 are 3, 5 and 10
		// minutes of ticking.
		if (playedTime == (60*3) || playedTime == (60*5) || playedTime == (60*10)) {
			Singleton<SocialManager>.Instance.UnlockDurationGame(playedTime);
		}
	}

	void UpdateTimeText(){

		// While frozen, a tick leaves timeLeft alone. The seventh frozen tick ends the freeze,
		// tells UnlockSpecialBonusHandler, and restores the warning colour if 4 or fewer seconds
		// remain.
		if (isFreezTime) {
			timeOfFreez++;
			print ("TIME OF FREEEEEEZ =" + timeOfFreez);

			if (timeOfFreez==7) {
				timeOfFreez = 0;
				isFreezTime = false;
				FindObjectOfType<UnlockSpecialBonusHandler> ().SetFreezActiveStatus (false);
				if (timeLeft > 4) {
					text.color = GameStatus.timerColor [indexColor];	
				} else {
					text.color = GameStatus.warningColor [indexColor];
				}

			}

		} else {
			timeLeft--;
			// The clamp means a drop below zero, for example from -1, still reaches the timeLeft
			// == 0 branch below.
			if (timeLeft < 0) {
				timeLeft = 0;
			}
			text.text = timeLeft + "s";

			// Each of the seconds 4 down to 1 pulses the overlay, plays the warning clip if sounds
			// are on, and switches to the warning colour.
			if (timeLeft >= 1 && timeLeft <= 4) {
				WarningAnimation_1sec ();
				if (PreferencesGetter.isSoundsOn) {
					PlayAudioClip.PlayClipAt (audioClip_warning, Vector3.zero);
				}
				text.color = GameStatus.warningColor [indexColor];
			} else if (timeLeft == 0) {
				WarningAnimation_GameOver ();
				GameObject.Find ("Button").SetActive (false);
				GameObject.Find ("Grid").GetComponent<Grid> ().DestoyAllConnection ();
				GameObject.Find ("Grid").GetComponent<Grid> ().DestroyAllBonus ();


				Singleton<SocialManager>.Instance.registerPointsToLeaderBoard(Points.gamePoints);
				// The submitted level is capped at 100 and is not sent when it is 0 or less; for
				// example, a target of 130 submits 100.
				int targetReached = GameStatus.target;
				if (targetReached > 100) {
					targetReached = 100;
				}
				if (targetReached>0){
					
					Singleton<SocialManager>.Instance.registerLevelToLeaderBoard(targetReached);
				}

				GameObject music = GameObject.Find ("Persistent Music");

				music.GetComponent<MusicManager> ().StopMusic ();
				if (PreferencesGetter.isSoundsOn) {
					PlayAudioClip.PlayClipAt (audioClip_end, Vector3.zero);
				}
				// Stops both repeating ticks. The Invoke of GameOver is scheduled after this
				// cancel, so it still runs.
				CancelInvoke ();
				GameStatus.isPause = true;
				GameObject grid = GameObject.Find ("Grid");
				System.Collections.Generic.List<GameObject> g = grid.GetComponent<Grid> ().GetGrid ();
				System.Collections.Generic.List<int> track = grid.GetComponent<Grid> ().GetTrack ();
				// Stores the ticks counted by GrowTimePlayed, which include frozen seconds.
				PlayerPrefsManager.SetSeconds (playedTime);
				// Tiles whose index is in the grid's track stay selected and the rest fade; each
				// tile's sprite is then refreshed from its value and its selection state.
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

			} else {
				text.color = GameStatus.timerColor [indexColor];
			}

		}
	}

	public static void WarningAnimation_1sec(){
		GameObject.Find ("WarningOverlayBg").GetComponent<Animator> ().SetTrigger ("warning_1");
	}

	public static void WarningAnimation_GameOver(){
		// The static helpers look up the scene's Countdown themselves; the game-over overlay fires
		// only at exactly zero.
		if (FindObjectOfType<Countdown> ().timeLeft == 0) {
			GameObject.Find ("WarningOverlayBg").GetComponent<Animator> ().SetTrigger ("warning_2");
		}
	}

	public static void WarningAnimation_Resume(){
		if (FindObjectOfType<Countdown> ().timeLeft < 5) {
			GameObject.Find ("WarningOverlayBg").GetComponent<Animator> ().SetTrigger ("warning_resume");
		}
	}

	public void StartCountDown(){
		GameStatus.isPause = false;
		// Cancelling first means that calling start twice cannot stack a second pair of repeating
		// ticks.
		CancelInvoke ();
		InvokeRepeating ("UpdateTimeText", 1f, 1f);
		InvokeRepeating ("GrowTimePlayed", 1f, 1f);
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
		// The timeToChangeScene delay lets the out animations play before
		// LevelManager.LoadGameOver is called.
		Invoke ("LoadLoseScene", timeToChangeScene);	
	}


	/// <summary>
	/// Adds the seconds but leaves the countdown stopped with isPause set, so the caller must call
	/// StartCountDown to resume. The colour updates only when not frozen, so a freeze keeps its
	/// neutral colour.
	/// </summary>
	public void GrowTimeBonus(int secondsToGrow){
		CancelInvoke ();

		timeLeft = timeLeft + secondsToGrow;
		StopCountDown ();
		text.text = timeLeft + "s";
		if (isFreezTime==false) {
			if (timeLeft < 5) {
				text.color = GameStatus.warningColor [indexColor];
			} else {
				text.color = GameStatus.timerColor [indexColor];
			}	
		}

	}

	/// <summary>
	/// Follows the same steps as GrowTimeBonus, and the timer likewise stays stopped afterwards.
	/// </summary>
	public void GrowTimeNOBonus(int secondsToGrow){
		CancelInvoke ();

		timeLeft = timeLeft + secondsToGrow;
		StopCountDown ();
		text.text = timeLeft + "s";
		if (isFreezTime==false) {
			if (timeLeft < 5) {
				text.color = GameStatus.warningColor [indexColor];
			} else {
				text.color = GameStatus.timerColor [indexColor];
			}	
		}
	}

	public void AnimateTime(){
		timeObj.GetComponent<Animator> ().SetTrigger ("time_zoom");
	}

	public void LoadLoseScene(){
		print ("Game Over on level " + GameStatus.target);

		FindObjectOfType<LevelManager> ().LoadGameOver ();
	}
}
