/*
 * Seeds PlayerPrefs with default progress on the first run. Awake checks the "FirstLaunch" key,
 * and when it reads 0 it writes starting values for coins, current selections, per-level best
 * scores and locks, character and vehicle locks, vehicle stats, sound toggles and skins. Later
 * runs find 1 and change nothing. Other scripts read these keys, such as "CurrChar" in the
 * character carousel and the "_currentSkin" keys in the skin loader.
 */
using UnityEngine;

public class SetPrefs : MonoBehaviour {
	

	private int FirstLaunch;

	
	
	

	
	
	void  Awake () {
		
		// GetInt returns 0 for a missing key, so a fresh install takes the branch below. Deleting
		// this key, or all prefs, rewrites every value listed here.
		FirstLaunch = PlayerPrefs.GetInt ("FirstLaunch");
		
		
		
		if (FirstLaunch == 0) {
			
			
			FirstLaunch = 1;
			
			PlayerPrefs.SetInt ("FirstLaunch", 1);

			PlayerPrefs.SetInt ("coins", 0);
			
			// This runs in Awake, so when this object and a reader such as the character carousel
			// load with the same scene, these values exist before the reader's Start.
			PlayerPrefs.SetInt ("CurrChar" , 0);
			PlayerPrefs.SetInt ("CurrLevel" , 0);
			PlayerPrefs.SetInt ("CurrVehicule" , 0);
			
			
			
			// Best scores are keyed Level_NN_BestScore_Vehicule_MM: 25 keys for levels 00 to 04
			// and vehicles 00 to 04, all starting at 0.
			PlayerPrefs.SetInt ("Level_00_BestScore_Vehicule_00" , 0);
			PlayerPrefs.SetInt ("Level_00_BestScore_Vehicule_01" , 0);
			PlayerPrefs.SetInt ("Level_00_BestScore_Vehicule_02" , 0);
			PlayerPrefs.SetInt ("Level_00_BestScore_Vehicule_03" , 0);
			PlayerPrefs.SetInt ("Level_00_BestScore_Vehicule_04" , 0);
			// Levels 00 to 02 get Lock 0, and levels 03 and 04 get Lock 1.
			PlayerPrefs.SetInt ("Level_00_Lock" , 0);
			
			
			PlayerPrefs.SetInt ("Level_01_BestScore_Vehicule_00" , 0);
			PlayerPrefs.SetInt ("Level_01_BestScore_Vehicule_01" , 0);
			PlayerPrefs.SetInt ("Level_01_BestScore_Vehicule_02" , 0);
			PlayerPrefs.SetInt ("Level_01_BestScore_Vehicule_03" , 0);
			PlayerPrefs.SetInt ("Level_01_BestScore_Vehicule_04" , 0);
			PlayerPrefs.SetInt ("Level_01_Lock" , 0);
			
			
			PlayerPrefs.SetInt ("Level_02_BestScore_Vehicule_00" , 0);
			PlayerPrefs.SetInt ("Level_02_BestScore_Vehicule_01" , 0);
			PlayerPrefs.SetInt ("Level_02_BestScore_Vehicule_02" , 0);
			PlayerPrefs.SetInt ("Level_02_BestScore_Vehicule_03" , 0);
			PlayerPrefs.SetInt ("Level_02_BestScore_Vehicule_04" , 0);
			PlayerPrefs.SetInt ("Level_02_Lock" , 0);
			
			
			PlayerPrefs.SetInt ("Level_03_BestScore_Vehicule_00" , 0);
			PlayerPrefs.SetInt ("Level_03_BestScore_Vehicule_01" , 0);
			PlayerPrefs.SetInt ("Level_03_BestScore_Vehicule_02" , 0);
			PlayerPrefs.SetInt ("Level_03_BestScore_Vehicule_03" , 0);
			PlayerPrefs.SetInt ("Level_03_BestScore_Vehicule_04" , 0);
			PlayerPrefs.SetInt ("Level_03_Lock" , 1);
			
			
			PlayerPrefs.SetInt ("Level_04_BestScore_Vehicule_00" , 0);
			PlayerPrefs.SetInt ("Level_04_BestScore_Vehicule_01" , 0);
			PlayerPrefs.SetInt ("Level_04_BestScore_Vehicule_02" , 0);
			PlayerPrefs.SetInt ("Level_04_BestScore_Vehicule_03" , 0);
			PlayerPrefs.SetInt ("Level_04_BestScore_Vehicule_04" , 0);
			PlayerPrefs.SetInt ("Level_04_Lock" , 1);
			
			
			
			PlayerPrefs.SetInt ("OldCoins", 0);
			
			
			
			// Character 00, the default in "CurrChar", is the only character with Lock 0.
			PlayerPrefs.SetInt ("Perso_00_Lock" , 0);
			PlayerPrefs.SetInt ("Perso_01_Lock" , 1);
			PlayerPrefs.SetInt ("Perso_02_Lock" , 1);
			PlayerPrefs.SetInt ("Perso_03_Lock" , 1);
			PlayerPrefs.SetInt ("Perso_04_Lock" , 1);

			
			
			
			// Each vehicle gets Acc, Essence, Fart, Grip and Speed set to 1, except
			// Vehicule_02_Essence, which is set to 15. Vehicles 00 and 02 get Lock 0, and the rest
			// get Lock 1.
			PlayerPrefs.SetInt ("Vehicule_00_Acc" , 1);
			PlayerPrefs.SetInt ("Vehicule_00_Essence" , 1);
			PlayerPrefs.SetInt ("Vehicule_00_Fart" , 1);
			PlayerPrefs.SetInt ("Vehicule_00_Grip" , 1);
			PlayerPrefs.SetInt ("Vehicule_00_Speed" , 1);
			PlayerPrefs.SetInt ("Vehicule_00_Lock", 0);
			
			
			
			PlayerPrefs.SetInt ("Vehicule_01_Acc" , 1);
			PlayerPrefs.SetInt ("Vehicule_01_Essence" , 1);
			PlayerPrefs.SetInt ("Vehicule_01_Fart" , 1);
			PlayerPrefs.SetInt ("Vehicule_01_Grip" , 1);
			PlayerPrefs.SetInt ("Vehicule_01_Speed" , 1);
			PlayerPrefs.SetInt ("Vehicule_01_Lock", 1);
			
			
			
			PlayerPrefs.SetInt ("Vehicule_02_Acc" , 1);
			PlayerPrefs.SetInt ("Vehicule_02_Essence" , 15);
			PlayerPrefs.SetInt ("Vehicule_02_Fart" , 1);
			PlayerPrefs.SetInt ("Vehicule_02_Grip" , 1);
			PlayerPrefs.SetInt ("Vehicule_02_Speed" , 1);
			PlayerPrefs.SetInt ("Vehicule_02_Lock", 0);
			
			
			PlayerPrefs.SetInt ("Vehicule_03_Acc" , 1);
			PlayerPrefs.SetInt ("Vehicule_03_Essence" , 1);
			PlayerPrefs.SetInt ("Vehicule_03_Fart" , 1);
			PlayerPrefs.SetInt ("Vehicule_03_Grip" , 1);
			PlayerPrefs.SetInt ("Vehicule_03_Speed" , 1);
			PlayerPrefs.SetInt ("Vehicule_03_Lock", 1);
			
			
			PlayerPrefs.SetInt ("Vehicule_04_Acc" , 1);
			PlayerPrefs.SetInt ("Vehicule_04_Essence" , 1);
			PlayerPrefs.SetInt ("Vehicule_04_Fart" , 1);
			PlayerPrefs.SetInt ("Vehicule_04_Grip" , 1);
			PlayerPrefs.SetInt ("Vehicule_04_Speed" , 1);
			PlayerPrefs.SetInt ("Vehicule_04_Lock", 1);
			
			
			
			
			
			
			PlayerPrefs.SetInt ("Sound", 1);
			PlayerPrefs.SetInt ("SoundMusic" , 1);
			

			
			// The skin loader reads tag + "_currentSkin" and appends the number to "PersoSkin_0".
			// So a character tagged Perso_00 starts with the objects tagged PersoSkin_01 enabled,
			// and the others start with PersoSkin_00.
			PlayerPrefs.SetInt ("Perso_00_currentSkin" , 1);
			PlayerPrefs.SetInt ("Perso_01_currentSkin" , 0);
			PlayerPrefs.SetInt ("Perso_02_currentSkin" , 0);
			PlayerPrefs.SetInt ("Perso_03_currentSkin" , 0);
			PlayerPrefs.SetInt ("Perso_04_currentSkin" , 0);
			
			PlayerPrefs.SetInt ("Vehicule_00_currentSkin" , 0);
			PlayerPrefs.SetInt ("Vehicule_01_currentSkin" , 0);
			PlayerPrefs.SetInt ("Vehicule_02_currentSkin" , 0);
			PlayerPrefs.SetInt ("Vehicule_03_currentSkin" , 0);
			PlayerPrefs.SetInt ("Vehicule_04_currentSkin" , 0);
			


			PlayerPrefs.SetInt ("Ad", 0);
			PlayerPrefs.SetInt ("Remove", 0);
			
			
		}

	}



	void  Update () {
		
	}
	
}
