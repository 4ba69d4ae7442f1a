/*
 * Every frame, shows the saved best score for the selected course and vehicle, followed by m.
 */
using UnityEngine;

public class LevelScoresLabel : MonoBehaviour
{
	public CoursesSelection BestScore;
	public VehiculeSelection Vehicule;
	public UILabel Score;
	private void Start ()
	{
		BestScore = GameObject.Find ("CoursesSelection").GetComponent<CoursesSelection> ();
		Vehicule = GameObject.Find ("VehiculeSelection").GetComponent<VehiculeSelection> ();
		Score = GameObject.Find ("Label").GetComponent<UILabel> ();
	}
	private void Update ()
	{
		// Course 3 with vehicle 4 reads the key Level_03_BestScore_Vehicule_04, and a missing key
		// shows 0m.
		Score.text = PlayerPrefs.GetInt ("Level_0" + BestScore.currentChar + "_BestScore_Vehicule_0" + Vehicule.currentChar).ToString () + "m";
	}
}
