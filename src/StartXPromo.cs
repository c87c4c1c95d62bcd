using UnityEngine;

/// <summary>
/// Shows the promo object unless ads have been removed.
/// </summary>
public class StartXPromo: MonoBehaviour {

	public GameObject xp;

	// Use this for initialization
	void Start () {
		// GetInt returns 0 when the key is absent, so the promo shows until no_ads is set to a
		// non-zero value.
		if (PlayerPrefs.GetInt ("no_ads") == 0) {
			xp.SetActive(true);
		} else {
			xp.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
