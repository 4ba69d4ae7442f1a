/*
 * Shows the price text and places the unlock buttons for the currently selected course, character
 * and vehicle, and copies the saved coin count into a label. Each frame Update finds the labels,
 * the selection components and the button transforms by scene object name. It then picks a price
 * text from each selection's currentChar and reads a PlayerPrefs flag built from that same index,
 * which decides whether each unlock button sits at its local on-screen position or is moved away.
 * Start and the end of every Update both call RefreshData, so the coin label follows the stored
 * "coins" value.
 */
using UnityEngine;



public class Stuff_Lock : MonoBehaviour {

	/// <summary>
	/// Prices for indexes 1 to 4 of each category; in this class only Level_01_Price is read, by
	/// Update when the course index is 1, while the other cases write literal text.
	/// </summary>
	public int Level_01_Price = 5000;
	public int Level_02_Price = 0;  
	public int Level_03_Price = 50000000;
	public int Level_04_Price = 50000000;
	
	public int Perso_01_Price = 75000;
	public int Perso_02_Price = 50000000; 
	public int Perso_03_Price = 50000000;
	public int Perso_04_Price = 50000000;
	
	public int Vehicule_01_Price = 75000;
	public int Vehicule_02_Price = 0; 
	public int Vehicule_03_Price = 50000000;
	public int Vehicule_04_Price = 50000000;
	
	public UILabel LevelLabel;
	public UILabel PersoLabel;
	public UILabel VehiculeLabel;

	public UILabel Money;

	
	public CoursesSelection Level;
	public PersonnagesSelection Perso;
	public VehiculeSelection Vehicule;
	
	public Transform LevelVisibility;
	public Transform PersoVisibility;
	public Transform VehiculeVisibility;
	
	// Use this for initialization
	void Start () {
		RefreshData ();
	}
	
	// Update is called once per frame
	void Update () {
	
		LevelLabel = GameObject.Find("Level Price").GetComponent<UILabel>();
		PersoLabel = GameObject.Find("Perso Price").GetComponent<UILabel>();
		VehiculeLabel = GameObject.Find("Vehicule Price").GetComponent<UILabel>();

		Level = GameObject.Find("CoursesSelection").GetComponent<CoursesSelection>();
		Perso = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();
		Vehicule = GameObject.Find("VehiculeSelection").GetComponent<VehiculeSelection>();

		LevelVisibility = GameObject.Find("Button - Unlock - Courses").GetComponent<Transform>();
		PersoVisibility = GameObject.Find("Button - Unlock - Persos").GetComponent<Transform>();
		VehiculeVisibility = GameObject.Find("Button - Unlock - Vehicules").GetComponent<Transform>();
	
		// These are separate ifs on currentChar 1 to 4; any other value leaves the label's earlier
		// text in place.
		if(Level.currentChar == 1){
		LevelLabel.text = Level_01_Price.ToString ();
		}
		if(Level.currentChar == 2){
		LevelLabel.text = "Free";
		}
		if(Level.currentChar == 3){
		LevelLabel.text = "Coming Soon";
		}
		if(Level.currentChar == 4){
		LevelLabel.text = "Coming Soon";
		}
		
		if(Perso.currentChar == 1){
		PersoLabel.text = "75000";
		}
		if(Perso.currentChar == 2){
		PersoLabel.text = "Coming Soon";
		}
		if(Perso.currentChar == 3){
		PersoLabel.text = "Coming Soon";
		}
		if(Perso.currentChar == 4){
		PersoLabel.text = "Coming Soon";
		}
		
		if(Vehicule.currentChar == 1){
		VehiculeLabel.text = "75000";
		}
		if(Vehicule.currentChar == 2){
		VehiculeLabel.text = "Free";
		}
		if(Vehicule.currentChar == 3){
		VehiculeLabel.text = "Coming Soon";
		}
		if(Vehicule.currentChar == 4){
		VehiculeLabel.text = "Coming Soon";
		}
		
		// The key is built from the index, e.g. currentChar 3 reads "Level_03_Lock"; a stored 1
		// puts the button at its local position, and anything else, including a key never set
		// (read as 0), moves it to world position (0, 100, 0).
		if (PlayerPrefs.GetInt("Level_0" + Level.currentChar + "_Lock") == 1){
		LevelVisibility.localPosition = new Vector3(-237f, 93f, 0.0f);
		}
		else{
		LevelVisibility.position = new Vector3(0f, 100f, 0.0f);
		}

		if (PlayerPrefs.GetInt("Vehicule_0" + Vehicule.currentChar + "_Lock") == 1){
		VehiculeVisibility.localPosition = new Vector3(-135f, -108f, 0.0f);
		}
		else{
		VehiculeVisibility.position = new Vector3(0f, 100f, 0.0f);
		}
		
		if (PlayerPrefs.GetInt("Perso_0" + Perso.currentChar + "_Lock") == 1){
		PersoVisibility.localPosition = new Vector3(221f, 66f, 0.0f);
		}
		else{
		PersoVisibility.position = new Vector3(0f, 100f, 0.0f);
		}
	
		RefreshData ();
	}
	
	/// <summary>
	/// Finds "CoinLabel" again on every call and writes the integer stored under "coins", which is
	/// 0 if that key has never been set.
	/// </summary>
	public void RefreshData()
    {
        Money = GameObject.Find("CoinLabel").GetComponent<UILabel>();
        Money.text = PlayerPrefs.GetInt("coins").ToString();
    }
}
