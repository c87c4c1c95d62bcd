/*
 * On Start, fills three UI labels with the best points, best target and seconds read through
 * PlayerPrefsManager, and appends " s" to the seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stats : MonoBehaviour {

    public Text bestScore;
    public Text bestTarget;
    public Text seconds;


    void Start()
    {
        bestScore.text = PlayerPrefsManager.GetBestPoints().ToString();
        bestTarget.text = PlayerPrefsManager.GetBestTarget().ToString();
        seconds.text = PlayerPrefsManager.GetTimeSeconds().ToString() + " s";
    }
}
