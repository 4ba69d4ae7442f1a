/*
 * In Awake and on each resume from pause, applies the stored "Sound" preference. A value of 1
 * unpauses audio and unchecks the toggle; any other value, including an unset one read as 0,
 * pauses audio and checks it. The toggle is looked up again on each resume.
 */
using UnityEngine;

public class mute : MonoBehaviour {

	public UIToggle Mute;
	
	
	
void Awake() {
		
		Mute = GameObject.Find ("Control - Mute").GetComponent<UIToggle>();

		if (PlayerPrefs.GetInt ("Sound") == 1) {

			Mute.value = false;
			AudioListener.pause = false;

			} else {
			AudioListener.pause = true;
			Mute.value = true; 
		
			}
		}
		
		
		void OnApplicationPause(bool paused)  {
		
			if(paused == false)  {
				
				
				Mute = GameObject.Find ("Control - Mute").GetComponent<UIToggle>();
			
			
			if (PlayerPrefs.GetInt ("Sound") == 1) {

			Mute.value = false;
			AudioListener.pause = false;

			} else {
			AudioListener.pause = true;
			Mute.value = true; 
		
			}
	}
	}
}
