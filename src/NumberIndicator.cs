using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the current target number with a background chosen by theme.
/// </summary>
public class NumberIndicator : MonoBehaviour {
	public Sprite[] numberIndicatorBackGrounds;
	public Text t;
	int indexColor;

	Animator numbAnimator;
	public bool isFirsTime = true;

	void  Start(){//Use this for initialization
		numbAnimator = GetComponent<Animator>();
		
		if(PreferencesGetter.isNightThemeOn){
			indexColor = 0;
		}else{
			indexColor = 1;
		}

		// Label colour is changed only for the day theme; night keeps the inspector colour.
		if (indexColor == 1) {
						t.color = GameStatus.labelOnSecondaryButtonColor [indexColor];
		}

		//The instantiated object has been set in the inspector to be related to Spirte Render
		GetComponent<Image>().sprite = numberIndicatorBackGrounds[indexColor];
		ChangeText ();
	}
	
	void  Update(){}

	public void ChangeText(){
		t.text = GameStatus.target.ToString ();
	}

	public void StartToAnimate(){
		//animate through animator
		ChangeText();

		numbAnimator.SetTrigger("moveNumbers");
	}
	
	public void PauseGame(){
		GameObject.Find ("Timer").GetComponent<Countdown> ().StopCountDown ();
	}
	public void ResumeGame(){
		GameStatus.isPause = false;
		// Also hides the tutorial hand shown in the second stage.
		GameStatus.isAnimationHand = false; // this if to remove the hand that appears in the second stage of the tutorial
		//stat the count down 
		GameObject.Find ("Timer").GetComponent<Countdown> ().StartCountDown ();
		//the code that shows grid every time you anwers ill target has to be placed here
		GameObject.Find ("Grid").GetComponent<Grid> ().DestroyEveryThings ();
		GameObject.Find ("Grid").GetComponent<Grid> ().RegenerateAllGrid ();
	}

	public void GrowLevelPoints(){
		// The first call only clears the flag; each later call adds 2 seconds to the timer.
		if(isFirsTime){
			isFirsTime = false;
		}else{
			GameObject.Find ("Timer").GetComponent<Countdown>().GrowTimeNOBonus (2);
			GameObject.Find ("TimerText").GetComponent<Animator>().SetTrigger("time_zoom");
		}
	}
	public void SetIsFirstTime(){
		isFirsTime = true;
	}

}
