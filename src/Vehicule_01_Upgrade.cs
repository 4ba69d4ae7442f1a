/*
 * Sets vehicle 01's handling from saved upgrade levels, reading keys prefixed "Vehicule_01_" once
 * in Awake and writing into the components of the scene object "Velo". The steps run in a fixed
 * order: fart, speed, acceleration, grip, essence. Each step maps an integer level from 1 to 15 to
 * a fixed value through a chain of independent if statements. Any other level, including 0 for a
 * key never saved, skips its step and keeps the component's existing value.
 */
using UnityEngine;

public class Vehicule_01_Upgrade : MonoBehaviour {

	void Awake(){

		// Level 1 sets 1 and level 2 sets 0.5; "Velo" is only looked up when one of them matches.
		int vehicule_fart = PlayerPrefs.GetInt ("Vehicule_01_Fart");	
		if (vehicule_fart == 1) {
			SystemeFart VehiculeP = GameObject.Find ("Velo").GetComponent<SystemeFart>();
			VehiculeP.speed = 1;
		} else {
			if (vehicule_fart == 2) {
				SystemeFart VehiculeP = GameObject.Find ("Velo").GetComponent<SystemeFart>();
				VehiculeP.speed = 0.5f;
			}
		}

		int vehicule_speed = PlayerPrefs.GetInt ("Vehicule_01_Speed");	
		// This lookup always runs, so the scene must contain "Velo" with a BikeControl, or Awake
		// throws here and the remaining steps are skipped.
		BikeControl SpeedP = GameObject.Find ("Velo").GetComponent<BikeControl>();
		// Follows 40 + 1.5 × (level − 1) through level 13, which gives 58; levels 14 and 15 add
		// only 1 each, giving 59 and 60.
		if (vehicule_speed == 1) {
			SpeedP.maxWheelsRotationSpeed = 40;
		}
		if (vehicule_speed == 2) {
			SpeedP.maxWheelsRotationSpeed = 41.5f;
		}
		if (vehicule_speed == 3) {
			SpeedP.maxWheelsRotationSpeed = 43;
		}
		if (vehicule_speed == 4) {
			SpeedP.maxWheelsRotationSpeed = 44.5f;
		}
		if (vehicule_speed == 5) {
			SpeedP.maxWheelsRotationSpeed = 46;
		}
		if (vehicule_speed == 6) {
			SpeedP.maxWheelsRotationSpeed = 47.5f;
		}
		if (vehicule_speed == 7) {
			SpeedP.maxWheelsRotationSpeed = 49;
		}
		if (vehicule_speed == 8) {
			SpeedP.maxWheelsRotationSpeed = 50.5f;
		}
		if (vehicule_speed == 9) {
			SpeedP.maxWheelsRotationSpeed = 52;
		}
		if (vehicule_speed == 10) {
			SpeedP.maxWheelsRotationSpeed = 53.5f;
		}
		if (vehicule_speed == 11) {
			SpeedP.maxWheelsRotationSpeed = 55;
		}
		if (vehicule_speed == 12) {
			SpeedP.maxWheelsRotationSpeed = 56.5f;
		}
		if (vehicule_speed == 13) {
			SpeedP.maxWheelsRotationSpeed = 58;
		}
		if (vehicule_speed == 14) {
			SpeedP.maxWheelsRotationSpeed = 59;
		}
		if (vehicule_speed == 15) {
			SpeedP.maxWheelsRotationSpeed = 60;
		} 

		int vehicule_acc = PlayerPrefs.GetInt ("Vehicule_01_Acc");	
		Vehicle2D AccP = GameObject.Find ("Velo").GetComponent<Vehicle2D>();
		// Torque is 20 + 2.5 × (level − 1) through level 13 (50), then 55 and 60;
		// maxAngularVelocity steps by 0.05 from 0.6 to 0.8 over levels 1 to 5, then by 0.1 from
		// 0.9 at level 6 to 1.8 at level 15.
		if (vehicule_acc == 1) {
			AccP.torque = 20f;
			AccP.maxAngularVelocity = 0.6f;
		}
		if (vehicule_acc == 2) {
			AccP.torque = 22.5f;
			AccP.maxAngularVelocity = 0.65f;
		}
		if (vehicule_acc == 3) {
			AccP.torque = 25f;
			AccP.maxAngularVelocity = 0.7f;
		}
		if (vehicule_acc == 4) {
			AccP.torque = 27.5f;
			AccP.maxAngularVelocity = 0.75f;
		}
		if (vehicule_acc == 5) {
			AccP.torque = 30f;
			AccP.maxAngularVelocity = 0.8f;
		}
		if (vehicule_acc == 6) {
			AccP.torque = 32.5f;
			AccP.maxAngularVelocity = 0.9f;
		}
		if (vehicule_acc == 7) {
			AccP.torque = 35f;
			AccP.maxAngularVelocity = 1f;
		}
		if (vehicule_acc == 8) {
			AccP.torque = 37.5f;
			AccP.maxAngularVelocity = 1.1f;
		}
		if (vehicule_acc == 9) {
			AccP.torque = 40f;
			AccP.maxAngularVelocity = 1.2f;
		}
		if (vehicule_acc == 10) {
			AccP.torque = 42.5f;
			AccP.maxAngularVelocity = 1.3f;
		}
		if (vehicule_acc == 11) {
			AccP.torque = 45f;
			AccP.maxAngularVelocity = 1.4f;
		}
		if (vehicule_acc == 12) {
			AccP.torque = 47.5f;
			AccP.maxAngularVelocity = 1.5f;
		}
		if (vehicule_acc == 13) {
			AccP.torque = 50f;
			AccP.maxAngularVelocity = 1.6f;
		}
		if (vehicule_acc == 14) {
			AccP.torque = 55f;
			AccP.maxAngularVelocity = 1.7f;
		}
		if (vehicule_acc == 15) {
			AccP.torque = 60f;
			AccP.maxAngularVelocity = 1.8f;
		}

		int vehicule_grip = PlayerPrefs.GetInt ("Vehicule_01_Grip");	
		BikeParts GripP = GameObject.Find ("Velo").GetComponent<BikeParts>();
		// Tenacity values here are whole numbers: 10 + 4 × (level − 1) through level 9 (42), then
		// 44 at level 10, then steps of 4 to 60 at level 14, and 70 at level 15.
		if (vehicule_grip == 1) {
			GripP.backWheel.tenacity = 10f;
		}
		if (vehicule_grip == 2) {
			GripP.backWheel.tenacity = 14f;
		}
		if (vehicule_grip == 3) {
			GripP.backWheel.tenacity = 18f;
		}
		if (vehicule_grip == 4) {
			GripP.backWheel.tenacity = 22f;
		}
		if (vehicule_grip == 5) {
			GripP.backWheel.tenacity = 26f;
		}
		if (vehicule_grip == 6) {
			GripP.backWheel.tenacity = 30f;
		}
		if (vehicule_grip == 7) {
			GripP.backWheel.tenacity = 34f;
		}
		if (vehicule_grip == 8) {
			GripP.backWheel.tenacity = 38f;
		}
		if (vehicule_grip == 9) {
			GripP.backWheel.tenacity = 42f;
		}
		if (vehicule_grip == 10) {
			GripP.backWheel.tenacity = 44f;
		}
		if (vehicule_grip == 11) {
			GripP.backWheel.tenacity = 48f;
		}
		if (vehicule_grip == 12) {
			GripP.backWheel.tenacity = 52f;
		}
		if (vehicule_grip == 13) {
			GripP.backWheel.tenacity = 56f;
		}
		if (vehicule_grip == 14) {
			GripP.backWheel.tenacity = 60f;
		}
		if (vehicule_grip == 15) {
			GripP.backWheel.tenacity = 70f;
		}
		int vehicule_essence = PlayerPrefs.GetInt ("Vehicule_01_Essence");	
		SystemePower VehiculeE = GameObject.Find ("Velo").GetComponent<SystemePower>();
		// Decreasing table: 0.035, 0.033 and 0.032 for levels 1 to 3, then from 0.03 at level 4
		// down by 0.002 per level to 0.008 at level 15.
		if (vehicule_essence == 1) {
			VehiculeE.speed = 0.035f;
		}
		if (vehicule_essence == 2) {
			VehiculeE.speed = 0.033f;
		}
		if (vehicule_essence == 3) {
			VehiculeE.speed = 0.032f;
		}
		if (vehicule_essence == 4) {
			VehiculeE.speed = 0.03f;
		}
		if (vehicule_essence == 5) {
			VehiculeE.speed = 0.028f;
		}
		if (vehicule_essence == 6) {
			VehiculeE.speed = 0.026f;
		}
		if (vehicule_essence == 7) {
			VehiculeE.speed = 0.024f;
		}
		if (vehicule_essence == 8) {
			VehiculeE.speed = 0.022f;
		}
		if (vehicule_essence == 9) {
			VehiculeE.speed = 0.02f;
		}
		if (vehicule_essence == 10) {
			VehiculeE.speed = 0.018f;
		}
		if (vehicule_essence == 11) {
			VehiculeE.speed = 0.016f;
		}
		if (vehicule_essence == 12) {
			VehiculeE.speed = 0.014f;
		}
		if (vehicule_essence == 13) {
			VehiculeE.speed = 0.012f;
		}
		if (vehicule_essence == 14) {
			VehiculeE.speed = 0.01f;
		}
		if (vehicule_essence == 15) {
			VehiculeE.speed = 0.008f;
		}
	}
	void Update () {


	}
}
