/*
 * Applies saved upgrade levels for vehicle 00 to the components on the scene object named "Velo",
 * once, in Awake. Five PlayerPrefs keys are read in turn, each holding an integer level. Each
 * level picks a hard-coded value for one field: SystemeFart.speed,
 * BikeControl.maxWheelsRotationSpeed, Vehicle2D torque and maxAngularVelocity, the back wheel
 * tenacity in BikeParts, and SystemePower.speed. A level with no matching branch, including the 0
 * that GetInt returns for an unsaved key, leaves that field at whatever value it already had.
 */
using UnityEngine;



public class Vehicule_00_Upgrade : MonoBehaviour {

	/// <summary>
	/// Awake runs before Start on objects in the loaded scene, so these values are already set when
	/// the Start methods on "Velo" run.
	/// </summary>
	void Awake(){

		// Only levels 1 and 2 are handled; "Velo" is looked up inside the branch, so a missing
		// object does not fail here at level 0.
		int vehicule_fart = PlayerPrefs.GetInt ("Vehicule_00_Fart");	
		if (vehicule_fart == 1) {
			SystemeFart VehiculeP = GameObject.Find ("Velo").GetComponent<SystemeFart>();
			VehiculeP.speed = 1;
		} else {
			if (vehicule_fart == 2) {
				SystemeFart VehiculeP = GameObject.Find ("Velo").GetComponent<SystemeFart>();
				VehiculeP.speed = 0.5f;
			}
		}

		int vehicule_speed = PlayerPrefs.GetInt ("Vehicule_00_Speed");	
		// From here the lookup is unconditional: without an object named "Velo" carrying
		// BikeControl, the assignment below throws and the later upgrades are not applied.
		BikeControl SpeedP = GameObject.Find ("Velo").GetComponent<BikeControl>();
		// Levels 1 to 14 follow 50 + 3.5 × (level − 1), so level 4 gives 60.5; level 15 jumps to
		// 100 instead of 99.
		if (vehicule_speed == 1) {
			SpeedP.maxWheelsRotationSpeed = 50;
		}
		if (vehicule_speed == 2) {
			SpeedP.maxWheelsRotationSpeed = 53.5f;
		}
		if (vehicule_speed == 3) {
			SpeedP.maxWheelsRotationSpeed = 57;
		}
		if (vehicule_speed == 4) {
			SpeedP.maxWheelsRotationSpeed = 60.5f;
		}
		if (vehicule_speed == 5) {
			SpeedP.maxWheelsRotationSpeed = 64;
		}
		if (vehicule_speed == 6) {
			SpeedP.maxWheelsRotationSpeed = 67.5f;
		}
		if (vehicule_speed == 7) {
			SpeedP.maxWheelsRotationSpeed = 71;
		}
		if (vehicule_speed == 8) {
			SpeedP.maxWheelsRotationSpeed = 74.5f;
		}
		if (vehicule_speed == 9) {
			SpeedP.maxWheelsRotationSpeed = 78;
		}
		if (vehicule_speed == 10) {
			SpeedP.maxWheelsRotationSpeed = 81.5f;
		}
		if (vehicule_speed == 11) {
			SpeedP.maxWheelsRotationSpeed = 85;
		}
		if (vehicule_speed == 12) {
			SpeedP.maxWheelsRotationSpeed = 88.5f;
		}
		if (vehicule_speed == 13) {
			SpeedP.maxWheelsRotationSpeed = 92;
		}
		if (vehicule_speed == 14) {
			SpeedP.maxWheelsRotationSpeed = 95.5f;
		}
		if (vehicule_speed == 15) {
			SpeedP.maxWheelsRotationSpeed = 100;
		} 

		int vehicule_acc = PlayerPrefs.GetInt ("Vehicule_00_Acc");	
		Vehicle2D AccP = GameObject.Find ("Velo").GetComponent<Vehicle2D>();
		// Torque follows 10 + 0.5 × (level − 1) up to level 13 (16), then 17 and 18;
		// maxAngularVelocity follows 0.5 + 0.1 × (level − 1) up to level 14 (1.8), then 2.
		if (vehicule_acc == 1) {
			AccP.torque = 10f;
			AccP.maxAngularVelocity = 0.5f;
		}
		if (vehicule_acc == 2) {
			AccP.torque = 10.5f;
			AccP.maxAngularVelocity = 0.6f;
		}
		if (vehicule_acc == 3) {
			AccP.torque = 11f;
			AccP.maxAngularVelocity = 0.7f;
		}
		if (vehicule_acc == 4) {
			AccP.torque = 11.5f;
			AccP.maxAngularVelocity = 0.8f;
		}
		if (vehicule_acc == 5) {
			AccP.torque = 12f;
			AccP.maxAngularVelocity = 0.9f;
		}
		if (vehicule_acc == 6) {
			AccP.torque = 12.5f;
			AccP.maxAngularVelocity = 1f;
		}
		if (vehicule_acc == 7) {
			AccP.torque = 13f;
			AccP.maxAngularVelocity = 1.1f;
		}
		if (vehicule_acc == 8) {
			AccP.torque = 13.5f;
			AccP.maxAngularVelocity = 1.2f;
		}
		if (vehicule_acc == 9) {
			AccP.torque = 14f;
			AccP.maxAngularVelocity = 1.3f;
		}
		if (vehicule_acc == 10) {
			AccP.torque = 14.5f;
			AccP.maxAngularVelocity = 1.4f;
		}
		if (vehicule_acc == 11) {
			AccP.torque = 15f;
			AccP.maxAngularVelocity = 1.5f;
		}
		if (vehicule_acc == 12) {
			AccP.torque = 15.5f;
			AccP.maxAngularVelocity = 1.6f;
		}
		if (vehicule_acc == 13) {
			AccP.torque = 16f;
			AccP.maxAngularVelocity = 1.7f;
		}
		if (vehicule_acc == 14) {
			AccP.torque = 17f;
			AccP.maxAngularVelocity = 1.8f;
		}
		if (vehicule_acc == 15) {
			AccP.torque = 18f;
			AccP.maxAngularVelocity = 2f;
		}

		int vehicule_grip = PlayerPrefs.GetInt ("Vehicule_00_Grip");	
		BikeParts GripP = GameObject.Find ("Velo").GetComponent<BikeParts>();
		// Only the back wheel is changed; tenacity follows 0.1 + 0.05 × (level − 1) up to level 13
		// (0.7), then 0.8 and 0.9.
		if (vehicule_grip == 1) {
			GripP.backWheel.tenacity = 0.1f;
		}
		if (vehicule_grip == 2) {
			GripP.backWheel.tenacity = 0.15f;
		}
		if (vehicule_grip == 3) {
			GripP.backWheel.tenacity = 0.2f;
		}
		if (vehicule_grip == 4) {
			GripP.backWheel.tenacity = 0.25f;
		}
		if (vehicule_grip == 5) {
			GripP.backWheel.tenacity = 0.3f;
		}
		if (vehicule_grip == 6) {
			GripP.backWheel.tenacity = 0.35f;
		}
		if (vehicule_grip == 7) {
			GripP.backWheel.tenacity = 0.4f;
		}
		if (vehicule_grip == 8) {
			GripP.backWheel.tenacity = 0.45f;
		}
		if (vehicule_grip == 9) {
			GripP.backWheel.tenacity = 0.5f;
		}
		if (vehicule_grip == 10) {
			GripP.backWheel.tenacity = 0.55f;
		}
		if (vehicule_grip == 11) {
			GripP.backWheel.tenacity = 0.6f;
		}
		if (vehicule_grip == 12) {
			GripP.backWheel.tenacity = 0.65f;
		}
		if (vehicule_grip == 13) {
			GripP.backWheel.tenacity = 0.7f;
		}
		if (vehicule_grip == 14) {
			GripP.backWheel.tenacity = 0.8f;
		}
		if (vehicule_grip == 15) {
			GripP.backWheel.tenacity = 0.9f;
		}

		int vehicule_essence = PlayerPrefs.GetInt ("Vehicule_00_Essence");	
		SystemePower VehiculeE = GameObject.Find ("Velo").GetComponent<SystemePower>();
		// Here the value falls as the level rises, following 0.02 − 0.001 × (level − 1), so level
		// 15 gives 0.006.
		if (vehicule_essence == 1) {
			VehiculeE.speed = 0.02f;
		}
		if (vehicule_essence == 2) {
			VehiculeE.speed = 0.019f;
		}
		if (vehicule_essence == 3) {
			VehiculeE.speed = 0.018f;
		}
		if (vehicule_essence == 4) {
			VehiculeE.speed = 0.017f;
		}
		if (vehicule_essence == 5) {
			VehiculeE.speed = 0.016f;
		}
		if (vehicule_essence == 6) {
			VehiculeE.speed = 0.015f;
		}
		if (vehicule_essence == 7) {
			VehiculeE.speed = 0.014f;
		}
		if (vehicule_essence == 8) {
			VehiculeE.speed = 0.013f;
		}
		if (vehicule_essence == 9) {
			VehiculeE.speed = 0.012f;
		}
		if (vehicule_essence == 10) {
			VehiculeE.speed = 0.011f;
		}
		if (vehicule_essence == 11) {
			VehiculeE.speed = 0.01f;
		}
		if (vehicule_essence == 12) {
			VehiculeE.speed = 0.009f;
		}
		if (vehicule_essence == 13) {
			VehiculeE.speed = 0.008f;
		}
		if (vehicule_essence == 14) {
			VehiculeE.speed = 0.007f;
		}
		if (vehicule_essence == 15) {
			VehiculeE.speed = 0.006f;
		}
	}
	void Update () {

	
	}
}
