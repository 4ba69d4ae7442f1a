/*
 * Start finds the ad controllers and the music source and hides the Smart ad. Pause and Help
 * freeze time, load their menu scene additively and count calls in the "Ad" preference to decide
 * when interstitials reload. Mute and MusicMute copy their toggle into the audio settings and into
 * the "Sound" and "SoundMusic" preferences, which mute and muteMusic read back.
 */
using UnityEngine;

public class LoaderInGame : MonoBehaviour {
	
	private float Timer;

	public AudioSource Music;

	public AndroidAdMobController Banner;

	public AndroidGoogleAds Smart;
		
	// Use this for initialization
	public void Start () {
		
		Banner= GameObject.Find("AndroidAdMobController").GetComponent<AndroidAdMobController>();
		
		Music = GameObject.Find ("Game Music").GetComponent<AudioSource>();
		
		Smart = GameObject.Find ("Interstitial Ad").GetComponent<AndroidGoogleAds>();
		Smart.B2Hide();
    
	}
	
    // Pause
    public void Pause() {
	
		GameObject suivi = GameObject.Find("Follow");
		
		 // Nothing happens while the Follow rigidbody uses gravity. Any time scale up to 1 becomes
		 // 0, and only a scale above 1 is set back to 1.
		 if(!suivi.rigidbody.useGravity){
			if(Time.timeScale <= 1f) {
				Time.timeScale = 0; }
			else { 
				Time.timeScale = 1; 
	   
			} Application.LoadLevelAdditive("Pause"); 
			
		      if(PlayerPrefs.GetInt("Remove") == 0) {
			
				Banner.ShowInterstitialAd();
				
				Smart.B2Show();
				
		  	   // "Ad" rises on every call, even with ads removed. When it reads 7, a new
		  	   // interstitial loads and the count resets, so the increment below leaves 1 and the
		  	   // next reload comes seven calls later.
		  	   if(PlayerPrefs.GetInt ("Ad") == 7) {
  
				Banner.LoadInterstitialAd();
				
				 PlayerPrefs.SetInt ("Ad", 0); }
				
			  }
			
			  PlayerPrefs.SetInt ("Ad", PlayerPrefs.GetInt ("Ad") + 1);
		 }
	}
	
    //Menu Aide en cours ?
    public void Help() {
		
		GameObject suivi = GameObject.Find("Follow");
		
		if(!suivi.rigidbody.useGravity){
	    if(Time.timeScale <= 1f) {
			Time.timeScale = 0; }
	    else { 
			Time.timeScale = 1; }
	   
			// Uses the same gate, time toggle and counting as Pause, but shows only the AdMob
			// interstitial, not the Smart ad.
			Application.LoadLevelAdditive("Help"); 
			
			if(PlayerPrefs.GetInt("Remove") == 0) {
			
	  		Banner.ShowInterstitialAd();
				
	  if(PlayerPrefs.GetInt ("Ad") == 7) {
  
			Banner.LoadInterstitialAd();
				
		PlayerPrefs.SetInt ("Ad", 0); }
				
			}
			
		  PlayerPrefs.SetInt ("Ad", PlayerPrefs.GetInt ("Ad") + 1);
		 }
		
	}
	
    public void Mute() {
		
	   UIToggle ControlSelectMute = GameObject.Find ("Control - Mute").GetComponent<UIToggle>();
	   
	 // A checked toggle means sound off: the listener is paused and "Sound" is stored as 0.
	 if (ControlSelectMute.value == true) {
		
		AudioListener.pause = true;
		
		PlayerPrefs.SetInt("Sound", 0);
		
	    }

	 if (ControlSelectMute.value == false) {
		
		AudioListener.pause = false;
		
		PlayerPrefs.SetInt ("Sound", 1);
		
	   }
	}
	
    public void MusicMute() {
		
	   GameObject MusicSound = GameObject.Find ("Music - Mute");
   
	   UIToggle MusicControlSelectMute = MusicSound.GetComponent<UIToggle>();
	   
	   muteMusic mute = MusicSound.GetComponent<muteMusic>();
	   
	   AudioClip level = mute.LevelMusic;
		
		
		
	   AudioSource MusicBack = GameObject.Find ("Game Music").GetComponent<AudioSource>();
	   
	   AudioSource Back = GameObject.Find ("Level") != null ? GameObject.Find ("Level").GetComponent<AudioSource>() : null;
		
		
	 if (MusicControlSelectMute.value == true) {
		
		MusicBack.mute = true;
		MusicControlSelectMute.value = true;
		MusicBack.volume = 0;
		
		PlayerPrefs.SetInt("SoundMusic", 0);
		
			if(GameObject.Find ("Level") != null){
				Back.clip = null;
				Back.mute = true;
				MusicBack.mute = true;
				Back.volume = 0;
				MusicBack.volume = 0;
			}
	   }


	 // When a Level source exists, Game Music stays muted at volume 0 even with music on, and the
	 // level clip plays at 0.15 instead. muteMusic applies the same rule.
	 if (MusicControlSelectMute.value == false) {
		
		MusicControlSelectMute.value = false;
		
		MusicBack.mute = false;
		
		MusicBack.volume = 1;
		
		PlayerPrefs.SetInt ("SoundMusic", 1);
		
			if(GameObject.Find ("Level") != null){
				
				Back.clip = level;
				Back.Play ();
				Back.mute = false;
				MusicBack.mute = true;
				Back.volume = 0.15f;
				MusicBack.volume = 0;
			}
		
		
	   }
	}
}
