/*
 * Start reads five upgrade levels for this vehicle from PlayerPrefs and writes matching text into
 * five UILabel objects found by name. The stats run in a fixed order: acceleration, speed, fart,
 * grip and essence. Each label is looked up just before its own checks, so a failed lookup stops
 * every stat after it. Four stats use a 15-level scale and fart uses a 4-level scale. Any level
 * with no branch leaves that label's scene text unchanged.
 */
using UnityEngine;
public class GetPlayerPrefs_Vehicule_03 : MonoBehaviour
{
	void Start ()
	{
		// GetInt returns 0 when the key was never saved, and no branch matches 0, so a fresh save
		// shows whatever text the label already has.
		int acceleration = PlayerPrefs.GetInt("Vehicule_03_Acc");
		// Find returns null when no active object has this name. GetComponent then throws,
		// and the later labels are never filled.
		UILabel accLabelMenu = GameObject.Find("Level_Acceleration").GetComponent<UILabel>();
				// These are separate ifs, not else-ifs, but a level can equal only one value, so
				// at most one assignment runs per stat.
				if(acceleration == 1) {
			// The second line after \n doubles from 2000 up to 128000 at level 7. It then rises by
			// 10000 per level, from 150000 at level 8 to 210000 at level 14.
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
			// The top level has no second line, unlike every lower level.
			accLabelMenu.text = "Level 15/15" ;
		       }
        // Speed reuses the same 15-level text table as acceleration.
        int speedLevel = PlayerPrefs.GetInt("Vehicule_03_Speed");
		// The same missing-object failure applies here and to each later Find.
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
        // Fart has only four levels, with the same doubling values as the first four rows of the
        // other tables.
        int fartLevel = PlayerPrefs.GetInt("Vehicule_03_Fart");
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
			// Unlike the top level of the 15-level tables, level 4 here still carries a
			// second-line number.
			fartLabelMenu.text = "Level 4/4\n16000" ;
		       }	
        // Grip uses the same 15-level table as acceleration, under its own key.
        int gripLevel = PlayerPrefs.GetInt("Vehicule_03_Grip");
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
        // Essence is the last stat handled, so any earlier failure leaves this label untouched.
        int essenceLevel = PlayerPrefs.GetInt("Vehicule_03_Essence");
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
	/// Update is empty, so labels show the levels as read once in Start and do not follow later
	/// changes to PlayerPrefs.
	/// </summary>
	void Update ()
	{
	}
}
