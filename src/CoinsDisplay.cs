using UnityEngine;

public class CoinsDisplay : MonoBehaviour {

	
	public UILabel Money;
	// Use this for initialization
	void Start () {
		
		Money = GameObject.Find ("CoinLabel").GetComponent<UILabel>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Reading PlayerPrefs every frame makes coins granted elsewhere appear without any
		// notification.
		Money.text = "" + PlayerPrefs.GetInt ("coins");
		
	}

}
