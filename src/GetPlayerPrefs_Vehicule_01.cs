/*
 * Each frame, reads vehicle 01's saved acceleration, speed, fart, grip and essence levels from
 * PlayerPrefs and sets the matching menu sliders and labels. The scene objects are found by name
 * on every call and then filled through one if/else chain per stat. Levels 1 to 15 (1 and 2 for
 * fart) each set a slider fraction from the PercNN fields and a fixed label text, with "X" at the
 * top level. An unmatched value, such as 0 for a key never saved, leaves the slider and label
 * untouched. The slider and label names are the same ones the other vehicle scripts write.
 */
using UnityEngine;

public class GetPlayerPrefs_Vehicule_01 : MonoBehaviour 
{
	/*
	///// EXPLICATIONS IMPORTANTES /////

	Ce script permet récupérer les paramètres sauvegardés par le joueur et affiche les jauges correspondantes dans le menu.
	
	*/
	
	// Calcul des données pour diviser la jauge en quinze //
	float Perc01 = 0.06666f;
	/// <summary>
	/// Each PercNN approximates NN/15: Perc06 = 0.39999 stands for 6/15 = 0.4, so a level-6 stat
	/// shows two fifths of its slider.
	/// </summary>
	float Perc02 = 0.13333f;
	float Perc03 = 0.19999f;
	float Perc04 = 0.26666f;
	float Perc05 = 0.33333f;
	float Perc06 = 0.39999f;
	float Perc07 = 0.46666f;
	float Perc08 = 0.53333f;
	float Perc09 = 0.59999f;
	float Perc10 = 0.66666f;
	float Perc11 = 0.73333f;
	float Perc12 = 0.79999f;
	float Perc13 = 0.86666f;
	float Perc14 = 0.93333f;
	float Perc15 = 1f;

	// Calcul de la jauges et de l'affichage de sa valeur //
	void Update () 
	{
		// Looking these up inside Update means the sliders must be present in the scene on every
		// frame. If one is missing, Find returns null and GetComponent on it throws.
		UISlider speedLevelMenu = GameObject.Find("SpeedBar").GetComponent<UISlider>();
		
		UISlider accLevelMenu = GameObject.Find("AccBar").GetComponent<UISlider>();
		
		UISlider gripLevelMenu = GameObject.Find("GripBar").GetComponent<UISlider>();
		
		UISlider fartLevelMenu = GameObject.Find("FartBar").GetComponent<UISlider>();
		
		UISlider essenceLevelMenu = GameObject.Find("EssenceBar").GetComponent<UISlider>();
		
		// Calcul Acceleration //
		int acceleration = PlayerPrefs.GetInt("Vehicule_01_Acc");
		
		// GetInt on "Vehicule_01_Acc" gives 0 when nothing was saved, and 0 matches none of the
		// branches below.
		UILabel accLabelMenu = GameObject.Find("Level_Acceleration").GetComponent<UILabel>();
		
		// For vehicle 01, acceleration uses the texts "2.000", "4.000", "8.000", ... up to
		// "212.000" at level 14. Level 5, for example, gives 0.33333 and "22.000".
		if (acceleration == 1)
		{
			accLevelMenu.value = Perc01;
			accLabelMenu.text = "2.000";
		}
		
		else if (acceleration == 2)
		{
			accLevelMenu.value = Perc02;
			accLabelMenu.text = "4.000";
		}
		
		else if (acceleration == 3)
		{
			accLevelMenu.value = Perc03;
			accLabelMenu.text = "8.000";
		}
		
		else if (acceleration == 4)
		{
			accLevelMenu.value = Perc04;
			accLabelMenu.text = "14.000";
		}
		
		else if (acceleration == 5)
		{
			accLevelMenu.value = Perc05;
			accLabelMenu.text = "22.000";
		}
		
		else if (acceleration == 6)
		{
			accLevelMenu.value = Perc06;
			accLabelMenu.text = "32.000";
		}
		
		else if (acceleration == 7)
		{
			accLevelMenu.value = Perc07;
			accLabelMenu.text = "44.000";
		}
		
		else if (acceleration == 8)
		{
			accLevelMenu.value = Perc08;
			accLabelMenu.text = "58.000";
		}
		
		else if (acceleration == 9)
		{
			accLevelMenu.value = Perc09;
			accLabelMenu.text = "74.000";
		}
		
		else if (acceleration == 10)
		{
			accLevelMenu.value = Perc10;
			accLabelMenu.text = "92.000";
		}
		
		else if (acceleration == 11)
		{
			accLevelMenu.value = Perc11;
			accLabelMenu.text = "112.000";
		}
		
		else if (acceleration == 12)
		{
			accLevelMenu.value = Perc12;
			accLabelMenu.text = "134.000";
		}
		
		else if (acceleration == 13)
		{
			accLevelMenu.value = Perc13;
			accLabelMenu.text = "158.000";
		}
		
		else if (acceleration == 14)
		{
			accLevelMenu.value = Perc14;
			accLabelMenu.text = "212.000";
		}
		
		else if (acceleration == 15)
		{
			// The top level shows a full slider and "X" in place of a text.
			accLevelMenu.value = Perc15;
			accLabelMenu.text = "X";
		}
		
		// Calcul vitesse //
		int speedLevel = PlayerPrefs.GetInt("Vehicule_01_Speed");
		
		// Speed has its own label lookup. Its branches repeat the acceleration fractions and
		// texts, so the same level shows the same text on both bars.
		UILabel speedLabelMenu = GameObject.Find("Level_Speed").GetComponent<UILabel>();
		
		// For example, speed level 10 sets 0.66666 and "92.000".
		if (speedLevel == 1)
		{
			speedLevelMenu.value = Perc01;
			speedLabelMenu.text = "2.000";
		}
		
		else if (speedLevel == 2)
		{
			speedLevelMenu.value = Perc02;
			speedLabelMenu.text = "4.000";
		}
		
		else if (speedLevel == 3)
		{
			speedLevelMenu.value = Perc03;
			speedLabelMenu.text = "8.000";
		}
		
		else if (speedLevel == 4)
		{
			speedLevelMenu.value = Perc04;
			speedLabelMenu.text = "14.000";
		}
		
		else if (speedLevel == 5)
		{
			speedLevelMenu.value = Perc05;
			speedLabelMenu.text = "22.000";
		}
		
		else if (speedLevel == 6)
		{
			speedLevelMenu.value = Perc06;
			speedLabelMenu.text = "32.000";
		}
		
		else if (speedLevel == 7)
		{
			speedLevelMenu.value = Perc07;
			speedLabelMenu.text = "44.000";
		}
		
		else if (speedLevel == 8)
		{
			speedLevelMenu.value = Perc08;
			speedLabelMenu.text = "58.000";
		}
		
		else if (speedLevel == 9)
		{
			speedLevelMenu.value = Perc09;
			speedLabelMenu.text = "74.000";
		}
		
		else if (speedLevel == 10)
		{
			speedLevelMenu.value = Perc10;
			speedLabelMenu.text = "92.000";
		}
		
		else if (speedLevel == 11)
		{
			speedLevelMenu.value = Perc11;
			speedLabelMenu.text = "112.000";
		}
		
		else if (speedLevel == 12)
		{
			speedLevelMenu.value = Perc12;
			speedLabelMenu.text = "134.000";
		}
		
		else if (speedLevel == 13)
		{
			speedLevelMenu.value = Perc13;
			speedLabelMenu.text = "158.000";
		}
		
		else if (speedLevel == 14)
		{
			speedLevelMenu.value = Perc14;
			speedLabelMenu.text = "212.000";
		}
		
		else if (speedLevel == 15)
		{
			speedLevelMenu.value = Perc15;
			speedLabelMenu.text = "X";
		}
		
		// Calcul Fart //
		int fartLevel = PlayerPrefs.GetInt("Vehicule_01_Fart");
		
		UILabel fartLabelMenu = GameObject.Find("Level_Fart").GetComponent<UILabel>();
		
		// Fart has two levels here as well, and its first level shows "30.000", unlike vehicle 00.
		if (fartLevel == 1)
		{
			fartLevelMenu.value = Perc01;
			fartLabelMenu.text = "30.000";
		}
		
		else if (fartLevel == 2)
		{
			// The second fart level jumps straight to Perc15 and "X", filling the bar.
			fartLevelMenu.value = Perc15;
			fartLabelMenu.text = "X";
		}
		
		// Calcul Grip //
		int gripLevel = PlayerPrefs.GetInt("Vehicule_01_Grip");
		
		UILabel gripLabelMenu = GameObject.Find("Level_Grip").GetComponent<UILabel>();
		
		// Grip uses the acceleration sequence again. Level 13, for example, gives 0.86666 and
		// "158.000".
		if (gripLevel == 1)
		{
			gripLevelMenu.value = Perc01;
			gripLabelMenu.text = "2.000";
		}
		
		else if (gripLevel == 2)
		{
			gripLevelMenu.value = Perc02;
			gripLabelMenu.text = "4.000";
		}
		
		else if (gripLevel == 3)
		{
			gripLevelMenu.value = Perc03;
			gripLabelMenu.text = "8.000";
		}
		
		else if (gripLevel == 4)
		{
			gripLevelMenu.value = Perc04;
			gripLabelMenu.text = "14.000";
		}
		
		else if (gripLevel == 5)
		{
			gripLevelMenu.value = Perc05;
			gripLabelMenu.text = "22.000";
		}
		
		else if (gripLevel == 6)
		{
			gripLevelMenu.value = Perc06;
			gripLabelMenu.text = "32.000";
		}
		
		else if (gripLevel == 7)
		{
			gripLevelMenu.value = Perc07;
			gripLabelMenu.text = "44.000";
		}
		
		else if (gripLevel == 8)
		{
			gripLevelMenu.value = Perc08;
			gripLabelMenu.text = "58.000";
		}
		
		else if (gripLevel == 9)
		{
			gripLevelMenu.value = Perc09;
			gripLabelMenu.text = "74.000";
		}
		
		else if (gripLevel == 10)
		{
			gripLevelMenu.value = Perc10;
			gripLabelMenu.text = "92.000";
		}
		
		else if (gripLevel == 11)
		{
			gripLevelMenu.value = Perc11;
			gripLabelMenu.text = "112.000";
		}
		
		else if (gripLevel == 12)
		{
			gripLevelMenu.value = Perc12;
			gripLabelMenu.text = "134.000";
		}
		
		else if (gripLevel == 13)
		{
			gripLevelMenu.value = Perc13;
			gripLabelMenu.text = "158.000";
		}
		
		else if (gripLevel == 14)
		{
			gripLevelMenu.value = Perc14;
			gripLabelMenu.text = "212.000";
		}
		
		else if (gripLevel == 15)
		{
			gripLevelMenu.value = Perc15;
			gripLabelMenu.text = "X";
		}
		
		// Calcul Essence //
		int essenceLevel = PlayerPrefs.GetInt("Vehicule_01_Essence");
		
		UILabel essenceLabelMenu = GameObject.Find("Level_Essence").GetComponent<UILabel>();
		
		// Essence follows a sequence of its own: "2.000", "5.000", "11.000", ... up to "275.000"
		// at level 14.
		if (essenceLevel == 1)
		{
			essenceLevelMenu.value = Perc01;
			essenceLabelMenu.text = "2.000";
		}
		
		else if (essenceLevel == 2)
		{
			essenceLevelMenu.value = Perc02;
			// Level 2 gives 0.13333 and "5.000", where acceleration and grip show "4.000" at the
			// same level.
			essenceLabelMenu.text = "5.000";
		}
		
		else if (essenceLevel == 3)
		{
			essenceLevelMenu.value = Perc03;
			essenceLabelMenu.text = "11.000";
		}
		
		else if (essenceLevel == 4)
		{
			essenceLevelMenu.value = Perc04;
			essenceLabelMenu.text = "20.000";
		}
		
		else if (essenceLevel == 5)
		{
			essenceLevelMenu.value = Perc05;
			essenceLabelMenu.text = "32.000";
		}
		
		else if (essenceLevel == 6)
		{
			essenceLevelMenu.value = Perc06;
			essenceLabelMenu.text = "47.000";
		}
		
		else if (essenceLevel == 7)
		{
			essenceLevelMenu.value = Perc07;
			essenceLabelMenu.text = "65.000";
		}
		
		else if (essenceLevel == 8)
		{
			essenceLevelMenu.value = Perc08;
			essenceLabelMenu.text = "86.000";
		}
		
		else if (essenceLevel == 9)
		{
			essenceLevelMenu.value = Perc09;
			essenceLabelMenu.text = "110.000";
		}
		
		else if (essenceLevel == 10)
		{
			essenceLevelMenu.value = Perc10;
			essenceLabelMenu.text = "137.000";
		}
		
		else if (essenceLevel == 11)
		{
			essenceLevelMenu.value = Perc11;
			essenceLabelMenu.text = "167.000";
		}
		
		else if (essenceLevel == 12)
		{
			essenceLevelMenu.value = Perc12;
			essenceLabelMenu.text = "200.000";
		}
		
		else if (essenceLevel == 13)
		{
			essenceLevelMenu.value = Perc13;
			essenceLabelMenu.text = "236.000";
		}
		
		else if (essenceLevel == 14)
		{
			essenceLevelMenu.value = Perc14;
			essenceLabelMenu.text = "275.000";
		}
		
		else if (essenceLevel == 15)
		{
			// At level 15, essence too shows the full bar and "X". Any higher saved value matches
			// no branch and leaves the previous display.
			essenceLevelMenu.value = Perc15;
			essenceLabelMenu.text = "X";
		}
	}
}
