/*
 * Each frame finds the vehicle price label, the vehicle selection and the vehicle unlock button by
 * name. It sets the price text from currentChar 1 to 4, places the button according to the
 * "Vehicule_0N_Lock" PlayerPrefs flag, and then refreshes the coin label from "coins".
 */
using UnityEngine;

public class Stuff_Lock_Garage : MonoBehaviour {

	public int Vehicule_01_Price = 75000;
	public int Vehicule_02_Price = 50000000; 
	public int Vehicule_03_Price = 50000000;
	public int Vehicule_04_Price = 50000000;
	
	void Start () {
		RefreshData ();
	}
	
	void Update () {
	
		UILabel VehiculeLabel = GameObject.Find("Vehicule Price").GetComponent<UILabel>();
		VehiculeSelection Vehicule = GameObject.Find("VehiculeSelection").GetComponent<VehiculeSelection>();
		Transform VehiculeVisibility = GameObject.Find("Button - Unlock - Vehicules").GetComponent<Transform>();
		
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
		
		if (PlayerPrefs.GetInt("Vehicule_0" + Vehicule.currentChar + "_Lock") == 1){
		// The shown position (0.51, 0.03) is a local offset, while the hidden position is set in
		// world space at y 100.
		VehiculeVisibility.localPosition = new Vector3(0.51f, 0.03f, 0.0f);
		}
		else{
		VehiculeVisibility.position = new Vector3(0f, 100f, 0.0f);
		}
	
		RefreshData ();
	}
	
	public void RefreshData()
    {
        UILabel Money = GameObject.Find("CoinLabel").GetComponent<UILabel>();
        Money.text = PlayerPrefs.GetInt("coins").ToString();
    }
}
