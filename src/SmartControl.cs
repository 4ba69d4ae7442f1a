using UnityEngine;

public class SmartControl : MonoBehaviour {
	
public AndroidGoogleAds Smart;

	// Use this for initialization
	void Start () {
		
		// When "Remove" is nonzero, the banner is never looked up or shown.
		if(PlayerPrefs.GetInt("Remove") == 0) {
			
			Smart = GameObject.Find ("Interstitial Ad").GetComponent<AndroidGoogleAds>();

			Smart.SmartBottom();
		
		}
	}
	// Update is called once per frame
	void Update () {
	}
}
