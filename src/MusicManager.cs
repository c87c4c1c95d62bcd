using UnityEngine;

public class MusicManager : MonoBehaviour {

	AudioSource audioSource;
	public AudioClip[] levelMusicCangeArray;
	private float volume = 0.2f;
	void Awake() {
		// Survives scene loads so music continues between scenes; a copy in a scene that is loaded
		// again would add a second player.
		DontDestroyOnLoad(this.gameObject);
	}
	
	void Start() {
		audioSource = GetComponent<AudioSource>();
	}
	void OnLevelWasLoaded(int level) {
		
		Debug.Log("Loaded level : " + level);
		// Build indexes choose the track; other scenes keep whatever is playing.
		if(level == 1 || level == 8){
			PlayLoadedClip (levelMusicCangeArray[0]);
		}else if(level == 9){
			PlayLoadedClip (levelMusicCangeArray[1]); 
		}else if(level == 10){
			PlayLoadedClip (levelMusicCangeArray[2]);
		}
	}

	public void PlayLoadedClip( AudioClip aClip )
	{
		//Check if the audio is On in Settings
		if(!PreferencesGetter.isMusicOn)
			return;
		
		// A null clip is ignored.
		if (aClip )
		{
			//If it is playing and it has the same clip doesnt want to replay it and then do nothing
			if (audioSource.isPlaying && audioSource.clip == aClip ) {
				return;
			}
			//If on play and it has differente clip Stop the audio and start with the new clip
			else if (audioSource.isPlaying && audioSource.clip != aClip ) {
				audioSource.Stop();
				audioSource.clip = aClip;
				audioSource.loop = true;
				audioSource.volume = volume;
				audioSource.Play();
			}else{
				//If it doesnt find the audio started start audio
				audioSource.clip = aClip;
				audioSource.loop = true;
				audioSource.volume = volume;
				audioSource.Play();
			}
		}
	}
	
	public void StopMusic(){
		if(audioSource.isPlaying){
			audioSource.Stop();
		}else{
			return;
		}
	}
}
