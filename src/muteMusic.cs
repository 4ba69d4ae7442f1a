/*
 * Awake finds the music toggle and Game Music, and Start and each resume apply "SoundMusic". With
 * 1, Game Music plays at full volume, unless a Level source exists; then the level clip plays at
 * 0.15 while Game Music stays muted. Any other value mutes everything and clears the level clip.
 */
using UnityEngine;

public class muteMusic : MonoBehaviour {

    public UIToggle Mute;

    public AudioSource Music;
	
	public AudioSource Level;
	
	public AudioClip LevelMusic;

    void Awake()
    {
		
		Mute = GameObject.Find ("Music - Mute").GetComponent<UIToggle>();
		
		Music = GameObject.Find ("Game Music").GetComponent<AudioSource>();


    }
	
	void Start(){
		
		// Level is assigned only when the object exists, and every later use of it sits behind the
		// same check.
		if(GameObject.Find ("Level") != null){
		Level = GameObject.Find ("Level").GetComponent<AudioSource>();
	}
		
		// Any value other than 1, including an unset preference read as 0, counts as music off.
		if (PlayerPrefs.GetInt ("SoundMusic") == 1) {
            
            Mute.value = false;
			Music.mute = false;
			Music.volume = 1;
		
		if(GameObject.Find ("Level") != null){
			Level.clip = LevelMusic;
			Level.Play ();
			Level.mute = false;
			Music.mute = true;
			Level.volume = 0.15f;
			Music.volume = 0;
		}    
		
		} else {
			Music.mute = true;
            Mute.value = true;
			Music.volume = 0;
		
		if(GameObject.Find ("Level") != null){
			Level.clip = null;
			Level.mute = true;
			Music.mute = true;
			Level.volume = 0;
			Music.volume = 0;
		}

        }
	}
	
	
	void OnApplicationPause(bool paused)  {
		
			if(paused == false)  {
				
				// Only Level is fetched again on resume; Mute and Music keep the references found
				// in Awake.
				if(GameObject.Find ("Level") != null){
				Level = GameObject.Find ("Level").GetComponent<AudioSource>();
			}
			
			
			
			if (PlayerPrefs.GetInt ("SoundMusic") == 1) {
            
            Mute.value = false;
			Music.mute = false;
			Music.volume = 1;
		
			if(GameObject.Find ("Level") != null){
			Level.clip = LevelMusic;
			Level.Play ();
			Level.mute = false;
			Music.mute = true;
			Level.volume = 0.15f;
			Music.volume = 0;
			}
    
		
		} else {
			Music.mute = true;
            Mute.value = true;
			Music.volume = 0;
		
		if(GameObject.Find ("Level") != null){
			Level.clip = null;
			Level.mute = true;
			Music.mute = true;
			Level.volume = 0;
			Music.volume = 0;
		}

        }	
			
			}
	}

}
