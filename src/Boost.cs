using UnityEngine;
using UnityEngine.UI;

public class Boost : MonoBehaviour {
    void Awake(){
        // Entering this screen clears any pending boost, so a boost chosen earlier does not carry
        // over.
        PreferencesGetter.resetBoots();
    }
	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClickWatchAVideo(){
	}
}
