using UnityEngine;
using UnityEngine.Advertisements;

public class AdvertisementStart : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		// The second argument, false, keeps Unity Ads out of test mode.
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);

	
	}
	
	// Update is called once per frame
	void Update () {
	}
    
}
