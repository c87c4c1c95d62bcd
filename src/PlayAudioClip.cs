using UnityEngine;

public class PlayAudioClip : MonoBehaviour {

	//SYNTAX: PlayAudioClip.PlayClipAt( AudioClip clip, Vector3 pos );  //Static!
	//Static function for allowing us to play an audio clip from its own Audio Source Game Object
	
	public static AudioSource PlayClipAt(AudioClip clip, Vector3 pos){
		GameObject tempGO = new GameObject("TempAudio"); // create the temp object
		tempGO.transform.position = pos; // set its position
		AudioSource aSource = tempGO.AddComponent<AudioSource>(); // add an audio source
		aSource.clip = clip; // define the clip
		aSource.Play(); // start the sound
		// Removed after clip.length seconds; a null clip throws here.
		Destroy(tempGO, clip.length); // destroy object after clip duration
		return aSource; // return the AudioSource reference
	}
	
}
