/*
 * Sets or clears GameStatus.animationRunning, which buttonSoundHandler checks to mute click
 * sounds.
 */
using UnityEngine;

public class main_PlayButton_linstener : MonoBehaviour {

	public void PauseEveryThing()
	{
		GameStatus.animationRunning = true;
	}

	public void ResumeEveryThing()
	{
		GameStatus.animationRunning = false;
	}
}
