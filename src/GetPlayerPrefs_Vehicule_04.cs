/*
 * Start fills the same five level labels from PlayerPrefs keys prefixed Vehicule_04, in the order
 * acceleration, speed, fart, grip and essence. Each stat reads its level, finds its label by
 * object name, then tests each level value. Four stats have 15 levels and fart has 4. A level of 0
 * (a missing key) or one out of range leaves the label as it was.
 */
using UnityEngine;
public class GetPlayerPrefs_Vehicule_04 : MonoBehaviour
{
	void Start ()
	{
		// A key that was never written reads as 0, which no branch below handles.
		int acceleration = PlayerPrefs.GetInt("Vehicule_04_Acc");
		// Throws here if Level_Acceleration is absent or inactive, because Find only
		// sees active objects.
		UILabel accLabelMenu = GameObject.Find("Level_Acceleration").GetComponent<UILabel>();
				// At most one of these independent checks can match, since each compares the same
				// value to a different constant.
				if(acceleration == 1) {
			// Second-line numbers double through level 7 (2000, 4000 … 128000). From level 8 they
			// go up by 10000 per level, ending at 210000 for level 14.
			accLabelMenu.text = "Level 1/15\n2000" ;
		       }			
				if(acceleration == 2) {
			accLabelMenu.text = "Level 2/15\n4000" ;
		       }		
				if(acceleration == 3) {
			accLabelMenu.text = "Level 3/15\n8000" ;
		       }	
				if(acceleration == 4) {
			accLabelMenu.text = "Level 4/15\n16000" ;
		       }	
				if(acceleration == 5) {
			accLabelMenu.text = "Level 5/15\n32000" ;
		       }	
				if(acceleration == 6) {
			accLabelMenu.text = "Level 6/15\n64000" ;
		       }	
				if(acceleration == 7) {
			accLabelMenu.text = "Level 7/15\n128000" ;
		       }	
				if(acceleration == 8) {
			accLabelMenu.text = "Level 8/15\n150000" ;
		       }	
				if(acceleration == 9) {
			accLabelMenu.text = "Level 9/15\n160000" ;
		       }	
				if(acceleration == 10) {
			accLabelMenu.text = "Level 10/15\n170000" ;
		       }	
				if(acceleration == 11) {
			accLabelMenu.text = "Level 11/15\n180000" ;
		       }	
				if(acceleration == 12) {
			accLabelMenu.text = "Level 12/15\n190000" ;
		       }	
				if(acceleration == 13) {
			accLabelMenu.text = "Level 13/15\n200000" ;
		       }	
				if(acceleration == 14) {
			accLabelMenu.text = "Level 14/15\n210000" ;
		       }	
				if(acceleration == 15) {
			// Level 15 shows only the level line, with no number after it.
			accLabelMenu.text = "Level 15/15" ;
		       }
        // The speed table is identical to acceleration's, keyed by Vehicule_04_Speed.
        int speedLevel = PlayerPrefs.GetInt("Vehicule_04_Speed");
		// If Level_Speed is not found, this throws, and fart, grip and essence are never set.
		UILabel speedLabelMenu = GameObject.Find("Level_Speed").GetComponent<UILabel>();
				if(speedLevel == 1) {
			speedLabelMenu.text = "Level 1/15\n2000" ;
		       }			
				if(speedLevel == 2) {
			speedLabelMenu.text = "Level 2/15\n4000" ;
		       }		
				if(speedLevel == 3) {
			speedLabelMenu.text = "Level 3/15\n8000" ;
		       }	
				if(speedLevel == 4) {
			speedLabelMenu.text = "Level 4/15\n16000" ;
		       }	
				if(speedLevel == 5) {
			speedLabelMenu.text = "Level 5/15\n32000" ;
		       }	
				if(speedLevel == 6) {
			speedLabelMenu.text = "Level 6/15\n64000" ;
		       }	
				if(speedLevel == 7) {
			speedLabelMenu.text = "Level 7/15\n128000" ;
		       }	
				if(speedLevel == 8) {
			speedLabelMenu.text = "Level 8/15\n150000" ;
		       }	
				if(speedLevel == 9) {
			speedLabelMenu.text = "Level 9/15\n160000" ;
		       }	
				if(speedLevel == 10) {
			speedLabelMenu.text = "Level 10/15\n170000" ;
		       }	
				if(speedLevel == 11) {
			speedLabelMenu.text = "Level 11/15\n180000" ;
		       }	
				if(speedLevel == 12) {
			speedLabelMenu.text = "Level 12/15\n190000" ;
		       }	
				if(speedLevel == 13) {
			speedLabelMenu.text = "Level 13/15\n200000" ;
		       }	
				if(speedLevel == 14) {
			speedLabelMenu.text = "Level 14/15\n210000" ;
		       }	
				if(speedLevel == 15) {
			speedLabelMenu.text = "Level 15/15" ;
		       }
        // Fart stops at level 4, so values above 4 leave the label unchanged.
        int fartLevel = PlayerPrefs.GetInt("Vehicule_04_Fart");
		UILabel fartLabelMenu = GameObject.Find("Level_Fart").GetComponent<UILabel>();
				if(fartLevel == 1) {
			fartLabelMenu.text = "Level 1/4\n2000" ;
		       }			
				if(fartLevel == 2) {
			fartLabelMenu.text = "Level 2/4\n4000" ;
		       }		
				if(fartLevel == 3) {
			fartLabelMenu.text = "Level 3/4\n8000" ;
		       }	
				if(fartLevel == 4) {
			fartLabelMenu.text = "Level 4/4\n16000" ;
		       }	
        // Grip follows the same 15-level table, read from Vehicule_04_Grip.
        int gripLevel = PlayerPrefs.GetInt("Vehicule_04_Grip");
		UILabel gripLabelMenu = GameObject.Find("Level_Grip").GetComponent<UILabel>();
				if(gripLevel == 1) {
			gripLabelMenu.text = "Level 1/15\n2000" ;
		       }			
				if(gripLevel == 2) {
			gripLabelMenu.text = "Level 2/15\n4000" ;
		       }		
				if(gripLevel == 3) {
			gripLabelMenu.text = "Level 3/15\n8000" ;
		       }	
				if(gripLevel == 4) {
			gripLabelMenu.text = "Level 4/15\n16000" ;
		       }	
				if(gripLevel == 5) {
			gripLabelMenu.text = "Level 5/15\n32000" ;
		       }	
				if(gripLevel == 6) {
			gripLabelMenu.text = "Level 6/15\n64000" ;
		       }	
				if(gripLevel == 7) {
			gripLabelMenu.text = "Level 7/15\n128000" ;
		       }	
				if(gripLevel == 8) {
			gripLabelMenu.text = "Level 8/15\n150000" ;
		       }	
				if(gripLevel == 9) {
			gripLabelMenu.text = "Level 9/15\n160000" ;
		       }	
				if(gripLevel == 10) {
			gripLabelMenu.text = "Level 10/15\n170000" ;
		       }	
				if(gripLevel == 11) {
			gripLabelMenu.text = "Level 11/15\n180000" ;
		       }	
				if(gripLevel == 12) {
			gripLabelMenu.text = "Level 12/15\n190000" ;
		       }	
				if(gripLevel == 13) {
			gripLabelMenu.text = "Level 13/15\n200000" ;
		       }	
				if(gripLevel == 14) {
			gripLabelMenu.text = "Level 14/15\n210000" ;
		       }	
				if(gripLevel == 15) {
			gripLabelMenu.text = "Level 15/15" ;
		       }
        // Essence is handled last and depends on all four earlier lookups succeeding.
        int essenceLevel = PlayerPrefs.GetInt("Vehicule_04_Essence");
		UILabel essenceLabelMenu = GameObject.Find("Level_Essence").GetComponent<UILabel>();
				if(essenceLevel == 1) {
			essenceLabelMenu.text = "Level 1/15\n2000" ;
		       }			
				if(essenceLevel == 2) {
			essenceLabelMenu.text = "Level 2/15\n4000" ;
		       }		
				if(essenceLevel == 3) {
			essenceLabelMenu.text = "Level 3/15\n8000" ;
		       }	
				if(essenceLevel == 4) {
			essenceLabelMenu.text = "Level 4/15\n16000" ;
		       }	
				if(essenceLevel == 5) {
			essenceLabelMenu.text = "Level 5/15\n32000" ;
		       }	
				if(essenceLevel == 6) {
			essenceLabelMenu.text = "Level 6/15\n64000" ;
		       }	
				if(essenceLevel == 7) {
			essenceLabelMenu.text = "Level 7/15\n128000" ;
		       }	
				if(essenceLevel == 8) {
			essenceLabelMenu.text = "Level 8/15\n150000" ;
		       }	
				if(essenceLevel == 9) {
			essenceLabelMenu.text = "Level 9/15\n160000" ;
		       }	
				if(essenceLevel == 10) {
			essenceLabelMenu.text = "Level 10/15\n170000" ;
		       }	
				if(essenceLevel == 11) {
			essenceLabelMenu.text = "Level 11/15\n180000" ;
		       }	
				if(essenceLevel == 12) {
			essenceLabelMenu.text = "Level 12/15\n190000" ;
		       }	
				if(essenceLevel == 13) {
			essenceLabelMenu.text = "Level 13/15\n200000" ;
		       }	
				if(essenceLevel == 14) {
			essenceLabelMenu.text = "Level 14/15\n210000" ;
		       }	
				if(essenceLevel == 15) {
			essenceLabelMenu.text = "Level 15/15" ;
		       }

	}
	/// <summary>
	/// Nothing runs per frame, so the labels keep the values read at Start.
	/// </summary>
	void Update ()
	{
	}
}
