using UnityEngine;
/// <summary>
/// Same layout as the Vehicule_03 script but reads the Vehicule_04 keys. It writes to the same
/// label objects, so only one of the two should be active when the garage opens.
/// </summary>
public class GetPlayerPrefs_Vehicule_04 : MonoBehaviour
{
	void Start ()
	{
		// A missing key reads as 0. No branch handles 0, so a vehicle never upgraded shows the
		// label's scene text.
		int Target = PlayerPrefs.GetInt("Vehicule_04_Acc");
		// Throws on the next line if Level_Acceleration is absent or inactive, because Find only
		// sees active objects.
		GameObject LevelObjSel = GameObject.Find("Level_Acceleration");
		UILabel myTextAccObj = LevelObjSel.GetComponent<UILabel>();
				// Example: a saved level of 3 shows "Level 3/15" over a next cost of 8000. Costs
				// double up to 128000 at level 7, then grow by 10000 per level over levels 8 to
				// 13.
				if(Target == 1) {
			myTextAccObj.text = "Level 1/15\n2000" ;
		       }			
				if(Target == 2) {
			myTextAccObj.text = "Level 2/15\n4000" ;
		       }		
				if(Target == 3) {
			myTextAccObj.text = "Level 3/15\n8000" ;
		       }	
				if(Target == 4) {
			myTextAccObj.text = "Level 4/15\n16000" ;
		       }	
				if(Target == 5) {
			myTextAccObj.text = "Level 5/15\n32000" ;
		       }	
				if(Target == 6) {
			myTextAccObj.text = "Level 6/15\n64000" ;
		       }	
				if(Target == 7) {
			myTextAccObj.text = "Level 7/15\n128000" ;
		       }	
				if(Target == 8) {
			myTextAccObj.text = "Level 8/15\n150000" ;
		       }	
				if(Target == 9) {
			myTextAccObj.text = "Level 9/15\n160000" ;
		       }	
				if(Target == 10) {
			myTextAccObj.text = "Level 10/15\n170000" ;
		       }	
				if(Target == 11) {
			myTextAccObj.text = "Level 11/15\n180000" ;
		       }	
				if(Target == 12) {
			myTextAccObj.text = "Level 12/15\n190000" ;
		       }	
				if(Target == 13) {
			myTextAccObj.text = "Level 13/15\n200000" ;
		       }	
				if(Target == 14) {
			myTextAccObj.text = "Level 14/15\n210000" ;
		       }	
				// No cost line at the maximum, since there is nothing left to buy.
				if(Target == 15) {
			myTextAccObj.text = "Level 15/15" ;
		       }
        int Target1 = PlayerPrefs.GetInt("Vehicule_04_Speed");
		GameObject LevelObjSel1 = GameObject.Find("Level_Speed");
		UILabel myTextSpeObj = LevelObjSel1.GetComponent<UILabel>();
				if(Target1 == 1) {
			myTextSpeObj.text = "Level 1/15\n2000" ;
		       }			
				if(Target1 == 2) {
			myTextSpeObj.text = "Level 2/15\n4000" ;
		       }		
				if(Target1 == 3) {
			myTextSpeObj.text = "Level 3/15\n8000" ;
		       }	
				if(Target1 == 4) {
			myTextSpeObj.text = "Level 4/15\n16000" ;
		       }	
				if(Target1 == 5) {
			myTextSpeObj.text = "Level 5/15\n32000" ;
		       }	
				if(Target1 == 6) {
			myTextSpeObj.text = "Level 6/15\n64000" ;
		       }	
				if(Target1 == 7) {
			myTextSpeObj.text = "Level 7/15\n128000" ;
		       }	
				if(Target1 == 8) {
			myTextSpeObj.text = "Level 8/15\n150000" ;
		       }	
				if(Target1 == 9) {
			myTextSpeObj.text = "Level 9/15\n160000" ;
		       }	
				if(Target1 == 10) {
			myTextSpeObj.text = "Level 10/15\n170000" ;
		       }	
				if(Target1 == 11) {
			myTextSpeObj.text = "Level 11/15\n180000" ;
		       }	
				if(Target1 == 12) {
			myTextSpeObj.text = "Level 12/15\n190000" ;
		       }	
				if(Target1 == 13) {
			myTextSpeObj.text = "Level 13/15\n200000" ;
		       }	
				if(Target1 == 14) {
			myTextSpeObj.text = "Level 14/15\n210000" ;
		       }	
				if(Target1 == 15) {
			myTextSpeObj.text = "Level 15/15" ;
		       }
        // Four levels only, so "/4" and values above 4 match nothing.
        int Target2 = PlayerPrefs.GetInt("Vehicule_04_Fart");
		GameObject LevelObjSel2 = GameObject.Find("Level_Fart");
		UILabel myTextFartObj = LevelObjSel2.GetComponent<UILabel>();
				if(Target2 == 1) {
			myTextFartObj.text = "Level 1/4\n2000" ;
		       }			
				if(Target2 == 2) {
			myTextFartObj.text = "Level 2/4\n4000" ;
		       }		
				if(Target2 == 3) {
			myTextFartObj.text = "Level 3/4\n8000" ;
		       }	
				if(Target2 == 4) {
			myTextFartObj.text = "Level 4/4\n16000" ;
		       }	
        int Target3 = PlayerPrefs.GetInt("Vehicule_04_Grip");
		GameObject LevelObjSel3 = GameObject.Find("Level_Grip");
		UILabel myTextGripObj = LevelObjSel3.GetComponent<UILabel>();
				if(Target3 == 1) {
			myTextGripObj.text = "Level 1/15\n2000" ;
		       }			
				if(Target3 == 2) {
			myTextGripObj.text = "Level 2/15\n4000" ;
		       }		
				if(Target3 == 3) {
			myTextGripObj.text = "Level 3/15\n8000" ;
		       }	
				if(Target3 == 4) {
			myTextGripObj.text = "Level 4/15\n16000" ;
		       }	
				if(Target3 == 5) {
			myTextGripObj.text = "Level 5/15\n32000" ;
		       }	
				if(Target3 == 6) {
			myTextGripObj.text = "Level 6/15\n64000" ;
		       }	
				if(Target3 == 7) {
			myTextGripObj.text = "Level 7/15\n128000" ;
		       }	
				if(Target3 == 8) {
			myTextGripObj.text = "Level 8/15\n150000" ;
		       }	
				if(Target3 == 9) {
			myTextGripObj.text = "Level 9/15\n160000" ;
		       }	
				if(Target3 == 10) {
			myTextGripObj.text = "Level 10/15\n170000" ;
		       }	
				if(Target3 == 11) {
			myTextGripObj.text = "Level 11/15\n180000" ;
		       }	
				if(Target3 == 12) {
			myTextGripObj.text = "Level 12/15\n190000" ;
		       }	
				if(Target3 == 13) {
			myTextGripObj.text = "Level 13/15\n200000" ;
		       }	
				if(Target3 == 14) {
			myTextGripObj.text = "Level 14/15\n210000" ;
		       }	
				if(Target3 == 15) {
			myTextGripObj.text = "Level 15/15" ;
		       }
        int Target4 = PlayerPrefs.GetInt("Vehicule_04_Essence");
		GameObject LevelObjSel4 = GameObject.Find("Level_Essence");
		UILabel myTextEssenceObj = LevelObjSel4.GetComponent<UILabel>();
				if(Target4 == 1) {
			myTextEssenceObj.text = "Level 1/15\n2000" ;
		       }			
				if(Target4 == 2) {
			myTextEssenceObj.text = "Level 2/15\n4000" ;
		       }		
				if(Target4 == 3) {
			myTextEssenceObj.text = "Level 3/15\n8000" ;
		       }	
				if(Target4 == 4) {
			myTextEssenceObj.text = "Level 4/15\n16000" ;
		       }	
				if(Target4 == 5) {
			myTextEssenceObj.text = "Level 5/15\n32000" ;
		       }	
				if(Target4 == 6) {
			myTextEssenceObj.text = "Level 6/15\n64000" ;
		       }	
				if(Target4 == 7) {
			myTextEssenceObj.text = "Level 7/15\n128000" ;
		       }	
				if(Target4 == 8) {
			myTextEssenceObj.text = "Level 8/15\n150000" ;
		       }	
				if(Target4 == 9) {
			myTextEssenceObj.text = "Level 9/15\n160000" ;
		       }	
				if(Target4 == 10) {
			myTextEssenceObj.text = "Level 10/15\n170000" ;
		       }	
				if(Target4 == 11) {
			myTextEssenceObj.text = "Level 11/15\n180000" ;
		       }	
				if(Target4 == 12) {
			myTextEssenceObj.text = "Level 12/15\n190000" ;
		       }	
				if(Target4 == 13) {
			myTextEssenceObj.text = "Level 13/15\n200000" ;
		       }	
				if(Target4 == 14) {
			myTextEssenceObj.text = "Level 14/15\n210000" ;
		       }	
				if(Target4 == 15) {
			myTextEssenceObj.text = "Level 15/15" ;
		       }

	}
	void Update ()
	{
	}
}
