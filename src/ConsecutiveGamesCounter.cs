/*
 * Keeps a static count of consecutive games, zeroed when the component starts; each UpGrade call
 * adds one and unlocks achievements at 3, 5 and 10.
 */
using UnityEngine;

public class ConsecutiveGamesCounter : MonoBehaviour {

	public static int consecutiveGames;

	// Use this for initialization
	void Start () {

		Reset ();
	}

	public static void Reset(){
		consecutiveGames = 0;
	}

	public static void UpGrade(){
		consecutiveGames++;

		if (consecutiveGames == 3 || consecutiveGames == 5 || consecutiveGames == 10) {
			Singleton<SocialManager>.Instance.UnlockAchievementsConsecutiveGames (consecutiveGames);
		}

	}
}
