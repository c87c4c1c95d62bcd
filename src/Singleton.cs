using UnityEngine;

/// <summary>
/// One shared instance of T: the one in the scene if there is one, else a new object carrying it
/// that is kept across scene loads.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T instance;

	public static T Instance {
		get {
			if (instance == null) {
				instance = (T)FindObjectOfType (typeof(T));
				if (instance == null) {
					GameObject singleton = new GameObject (typeof(T).Name);
					instance = singleton.AddComponent<T> ();
					DontDestroyOnLoad (singleton);
				}
			}
			return instance;
		}
	}
}
