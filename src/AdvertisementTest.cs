/*
 * Ads() only raises a request flag, and Update acts on it in the next frame by showing a rewarded
 * Unity Ads video. A finished view adds 10000 to the stored "coins" count and loads the thanks
 * scene additively. Every frame, Update also calls B2Hide on the Smart component while the
 * "Remove" preference is 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;

class AdvertisementTest : MonoBehaviour {
	
private bool adsShowing = false;
public int Button = 0;

public AndroidGoogleAds Smart;
	

	// Use this for initialization
	void Start () {
	
	Smart = GameObject.Find ("Interstitial Ad").GetComponent<AndroidGoogleAds>();
	}
	
	
	public void Ads () {
		
	Button = 1;
		
	}

	// Update is called once per frame
	void Update () {

			// adsShowing blocks a second Show while one video is running. The callback clears it
			// whatever the result, so skipped or failed views allow a new request.
			if (Button == 1 && !adsShowing) {
							adsShowing = true;
		
							Button = 0;
		
							Advertisement.Show ("incentivisedVideoZone", new ShowOptions {
											pause = true,
											resultCallback = result => {
													adsShowing = false;
													if (result == ShowResult.Finished) {
														
															PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + 10000);
															
															
															Application.LoadLevelAdditive("PopUp_Thanks"); 
														
                                                    }
											}
							});
			}		


	if (PlayerPrefs.GetInt("Remove") == 1) {
		
		Smart.B2Hide();
		
			}
	}
    
}
