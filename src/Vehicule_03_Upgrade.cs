/*
 * Applies vehicle 03's saved upgrade levels to the components of the "Velo" object in Awake,
 * reading five keys prefixed "Vehicule_03_". The fart step handles four levels. The acceleration
 * step writes only torque and leaves maxAngularVelocity alone. The speed, acceleration, grip and
 * essence tables do not rise steadily with the level. Levels without a branch, including 0 from an
 * unsaved key, leave the field unchanged.
 */
using UnityEngine;

public class Vehicule_03_Upgrade : MonoBehaviour {

	void Awake(){

		// Nested else-if chain: levels 1 to 4 give 1, 0.5, 0.25 and 0.2; "Velo" is only looked up
		// on a match.
		int vehicule_fart = PlayerPrefs.GetInt ("Vehicule_03_Fart");	
		if (vehicule_fart == 1) {
			SystemeFart VehiculeP = GameObject.Find ("Velo").GetComponent<SystemeFart>();
			VehiculeP.speed = 1;
		} else {
			if (vehicule_fart == 2) {
				SystemeFart VehiculeP = GameObject.Find ("Velo").GetComponent<SystemeFart>();
				VehiculeP.speed = 0.5f;
			} else {
				if (vehicule_fart == 3) {
					SystemeFart VehiculeP = GameObject.Find ("Velo").GetComponent<SystemeFart>();
					VehiculeP.speed = 0.25f;
				} else {
					if (vehicule_fart == 4) {
						SystemeFart VehiculeP = GameObject.Find ("Velo").GetComponent<SystemeFart>();
						VehiculeP.speed = 0.2f;
					} 
				}
			}
		}

		int vehicule_speed = PlayerPrefs.GetInt ("Vehicule_03_Speed");	
		// Unconditional lookup; the scene must hold "Velo" with BikeControl, or Awake throws here
		// and the later steps do not run.
		BikeControl SpeedP = GameObject.Find ("Velo").GetComponent<BikeControl>();
		// Level 1 gives 30; levels 2 to 5, 6 to 9 and 10 to 13 each run 50, 60, 80, 100; levels 14
		// and 15 give 60 and 80. So level 5 gives 100 while level 6 gives 50.
		if (vehicule_speed == 1) {
			SpeedP.maxWheelsRotationSpeed = 30;
		}
		if (vehicule_speed == 2) {
			SpeedP.maxWheelsRotationSpeed = 50;
		}
		if (vehicule_speed == 3) {
			SpeedP.maxWheelsRotationSpeed = 60;
		}
		if (vehicule_speed == 4) {
			SpeedP.maxWheelsRotationSpeed = 80;
		}
		if (vehicule_speed == 5) {
			SpeedP.maxWheelsRotationSpeed = 100;
		}
		if (vehicule_speed == 6) {
			SpeedP.maxWheelsRotationSpeed = 50;
		}
		if (vehicule_speed == 7) {
			SpeedP.maxWheelsRotationSpeed = 60;
		}
		if (vehicule_speed == 8) {
			SpeedP.maxWheelsRotationSpeed = 80;
		}
		if (vehicule_speed == 9) {
			SpeedP.maxWheelsRotationSpeed = 100;
		}
		if (vehicule_speed == 10) {
			SpeedP.maxWheelsRotationSpeed = 50;
		}
		if (vehicule_speed == 11) {
			SpeedP.maxWheelsRotationSpeed = 60;
		}
		if (vehicule_speed == 12) {
			SpeedP.maxWheelsRotationSpeed = 80;
		}
		if (vehicule_speed == 13) {
			SpeedP.maxWheelsRotationSpeed = 100;
		}
		if (vehicule_speed == 14) {
			SpeedP.maxWheelsRotationSpeed = 60;
		}
		if (vehicule_speed == 15) {
			SpeedP.maxWheelsRotationSpeed = 80;
		} 

		int vehicule_acc = PlayerPrefs.GetInt ("Vehicule_03_Acc");	
		Vehicle2D AccP = GameObject.Find ("Velo").GetComponent<Vehicle2D>();
		// Only torque is set here: level 1 gives 1 and levels 2 to 4 give 0. From level 5, odd
		// levels give 100 and even levels give 0, so level 7 yields 100 and level 8 yields 0.
		if (vehicule_acc == 1) {
			AccP.torque = 1f;
		}
		if (vehicule_acc == 2) {
			AccP.torque = 0f;
		}
		if (vehicule_acc == 3) {
			AccP.torque = 0f;
		}
		if (vehicule_acc == 4) {
			AccP.torque = 0f;
		}
		if (vehicule_acc == 5) {
			AccP.torque = 100f;
		}
		if (vehicule_acc == 6) {
			AccP.torque = 0f;
		}
		if (vehicule_acc == 7) {
			AccP.torque = 100f;
		}
		if (vehicule_acc == 8) {
			AccP.torque = 0f;
		}
		if (vehicule_acc == 9) {
			AccP.torque = 100f;
		}
		if (vehicule_acc == 10) {
			AccP.torque = 0f;
		}
		if (vehicule_acc == 11) {
			AccP.torque = 100f;
		}
		if (vehicule_acc == 12) {
			AccP.torque = 0f;
		}
		if (vehicule_acc == 13) {
			AccP.torque = 100f;
		}
		if (vehicule_acc == 14) {
			AccP.torque = 0f;
		}
		if (vehicule_acc == 15) {
			AccP.torque = 100f;
		}

		int vehicule_grip = PlayerPrefs.GetInt ("Vehicule_03_Grip");	
		BikeParts GripP = GameObject.Find ("Velo").GetComponent<BikeParts>();
		// Level 1 gives 1, levels 2 to 4 give 0, and every level from 5 to 15 gives 50.
		if (vehicule_grip == 1) {
			GripP.backWheel.tenacity = 1f;
		}
		if (vehicule_grip == 2) {
			GripP.backWheel.tenacity = 0f;
		}
		if (vehicule_grip == 3) {
			GripP.backWheel.tenacity = 0f;
		}
		if (vehicule_grip == 4) {
			GripP.backWheel.tenacity = 0f;
		}
		if (vehicule_grip == 5) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 6) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 7) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 8) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 9) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 10) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 11) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 12) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 13) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 14) {
			GripP.backWheel.tenacity = 50f;
		}
		if (vehicule_grip == 15) {
			GripP.backWheel.tenacity = 50f;
		}

		int vehicule_essence = PlayerPrefs.GetInt ("Vehicule_03_Essence");	
		SystemePower VehiculeE = GameObject.Find ("Velo").GetComponent<SystemePower>();
		// Two values only: 0.01 for levels 1 to 4 and 0.05 for levels 5 to 15.
		if (vehicule_essence == 1) {
			VehiculeE.speed = 0.01f;
		}
		if (vehicule_essence == 2) {
			VehiculeE.speed = 0.01f;
		}
		if (vehicule_essence == 3) {
			VehiculeE.speed = 0.01f;
		}
		if (vehicule_essence == 4) {
			VehiculeE.speed = 0.01f;
		}
		if (vehicule_essence == 5) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 6) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 7) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 8) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 9) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 10) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 11) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 12) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 13) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 14) {
			VehiculeE.speed = 0.05f;
		}
		if (vehicule_essence == 15) {
			VehiculeE.speed = 0.05f;
		}
	}
	void Update () {


	}
}
