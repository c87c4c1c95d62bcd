/*
 * Public hooks for the tutorial hand: they set or clear GameStatus.isAnimationHand, trigger
 * message_in on "message", and start the "Timer" countdown.
 */
using UnityEngine;

public class hand_Pause_Controller : MonoBehaviour {

	public void SetPause()
	{
		GameStatus.isAnimationHand = true;
	}

	public void RemovePause()
	{
		GameStatus.isAnimationHand = false;
	}

	public void ShowMessage()
	{
		GameObject.Find ("message").GetComponent<Animator>().SetTrigger("message_in");
	}

	public void StartCountDownTimer()
	{
		GameObject.Find ("Timer").GetComponent<Countdown_tutorial> ().StartCountDown ();
	}
}
