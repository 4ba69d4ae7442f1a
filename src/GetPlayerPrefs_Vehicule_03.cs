using UnityEngine;
/// <summary>
/// Fills the garage upgrade labels for Vehicule_03 from saved levels. It shares its label names
/// with GetPlayerPrefs_Vehicule_04. If both run in one scene, whichever Start runs last decides the
/// text, and Unity gives no order between them.
/// </summary>
public class GetPlayerPrefs_Vehicule_03 : MonoBehaviour
{
	void Start ()
	{
		// GetInt yields 0 for a key never saved, and 0 matches no branch below, so the label keeps
		// its scene text. Any value above the top level does the same.
		int Target = PlayerPrefs.GetInt("Vehicule_03_Acc");
		// Find returns null when no active object has this name. GetComponent on the next line
		// then throws, and the later labels are never filled.
		GameObject LevelObjSel = GameObject.Find("Level_Acceleration");
		UILabel myTextAccObj = LevelObjSel.GetComponent<UILabel>();
				// The number after "\n" is the cost of the next step. It doubles from 2000 to
				// 128000 over levels 1 to 7, then grows by 10000 per level over levels 8 to 13.
				// The ifs are separate, but a level matches at most one.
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
				if(Target == 15) {
			// The top level has no next step, so no cost line is shown.
			myTextAccObj.text = "Level 15/15" ;
		       }
        int Target1 = PlayerPrefs.GetInt("Vehicule_03_Speed");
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
        // This upgrade counts only 4 levels, so saved values from 5 upward leave the label
        // untouched.
        int Target2 = PlayerPrefs.GetInt("Vehicule_03_Fart");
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
        int Target3 = PlayerPrefs.GetInt("Vehicule_03_Grip");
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
        int Target4 = PlayerPrefs.GetInt("Vehicule_03_Essence");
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
