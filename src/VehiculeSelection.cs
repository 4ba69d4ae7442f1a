/*
 * Shows a row of vehicle models that glide toward fixed anchor points around the chosen index, and
 * marks the chosen one with an icon. Start spawns one model per prefab and loads the saved index
 * from the PlayerPrefs key "CurrVehicule". OnGUI eases every model toward its slot and writes
 * currentChar back to that key. LateUpdate reads the key again and moves the five icons. The saved
 * key is the only link between the model row and the icons, so the icons follow whatever index was
 * last written to it, even by other code.
 */
using UnityEngine;

public class VehiculeSelection : MonoBehaviour {

	public Transform Vehicule04;
	public Transform Vehicule05;
	public Transform Vehicule01;
	public Transform Vehicule02;
	public Transform Vehicule03;
	/// <summary>
	/// Prefabs to show; chars holds one instance per entry at the same index, so the order here is
	/// the selection order.
	/// </summary>
	public Transform[] charsPrefabs;
	GameObject[] chars;
	/// <summary>
	/// Index of the selected model; read from the saved key in Start and written back to it in
	/// OnGUI.
	/// </summary>
	public int currentChar;
	/// <summary>
	/// Copy of the saved key taken each LateUpdate; only values 0 to 4 move the icons.
	/// </summary>
	public int current;

	public Transform VehiculeEnable_00;
	public Transform VehiculeEnable_01;
	public Transform VehiculeEnable_02;
	public Transform VehiculeEnable_03;
	public Transform VehiculeEnable_04;

	void Start() {

		// Inspector values for these fields are replaced here; if no object has one of these exact
		// names, Find returns null and GetComponent throws, stopping Start before chars is built.
		VehiculeEnable_00 = GameObject.Find ("VehiculeIcone_00").GetComponent<Transform> ();
		VehiculeEnable_01 = GameObject.Find ("VehiculeIcone_01").GetComponent<Transform> ();
		VehiculeEnable_02 = GameObject.Find ("VehiculeIcone_02").GetComponent<Transform> ();
		VehiculeEnable_03 = GameObject.Find ("VehiculeIcone_03").GetComponent<Transform> ();
		VehiculeEnable_04 = GameObject.Find ("VehiculeIcone_04").GetComponent<Transform> ();

		// GetInt returns 0 when the key was never saved, so the first model starts selected.
		currentChar = PlayerPrefs.GetInt ("CurrVehicule");

		chars = new GameObject[charsPrefabs.Length];
		int i = 0;
		foreach (Transform c in charsPrefabs) {
			// Every model spawns on the Vehicule03 anchor, the slot used for models beyond the
			// next one, and slides into its place from there.
			chars[i++] = Instantiate(c.gameObject, Vehicule03.position, Quaternion.identity) as GameObject;
		}
	}

	void OnGUI() {
		int previousIndex = currentChar - 1;
		int nextIndex = currentChar + 1;

		for (int i = 0; i < chars.Length; i++) {
			Transform vehicule = chars[i].transform;
			// Example with five models and currentChar 2: model 0 goes to Vehicule04, 1 to
			// Vehicule05, 2 to Vehicule01, 3 to Vehicule02 and 4 to Vehicule03.
			if (i < previousIndex) {
				// Lerp by deltaTime times 20 covers a fraction of the remaining gap on each call,
				// about a third at 60 frames per second, so models ease in rather than jump.
				vehicule.position = Vector3.Lerp (vehicule.position, Vehicule04.position, Time.deltaTime * 20);
			} else if (i > nextIndex) {
				vehicule.position = Vector3.Lerp (vehicule.position, Vehicule03.position, Time.deltaTime * 20);
			} else if (i == previousIndex) {
				vehicule.position = Vector3.Lerp (vehicule.position, Vehicule05.position, Time.deltaTime * 20);
			} else if (i == currentChar) {
				vehicule.position = Vector3.Lerp (vehicule.position, Vehicule01.position, Time.deltaTime * 20);
			} else if (i == nextIndex) {
				vehicule.position = Vector3.Lerp (vehicule.position, Vehicule02.position, Time.deltaTime * 20);
			}
			
			// Runs once per model on each OnGUI call; with no prefabs the key is never written
			// here.
			PlayerPrefs.SetInt ("CurrVehicule", currentChar);
		}
	}

	void LateUpdate() {
		
		current = PlayerPrefs.GetInt ("CurrVehicule");

		if (current == 0) { 
			// The chosen icon gets x = -0.47 and the other four x = -100.47, with the same y and
			// z; a saved value outside 0 to 4 leaves every icon where it was.
			VehiculeEnable_00.localPosition = new Vector3(-0.47f, -0.25f, 1.55f);
			VehiculeEnable_01.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_02.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_03.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_04.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
		} 
		if (current == 1) { 
			VehiculeEnable_00.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_01.localPosition = new Vector3(-0.47f, -0.25f, 1.55f);
			VehiculeEnable_02.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_03.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_04.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
		}
		if (current == 2) { 
			VehiculeEnable_00.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_01.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_02.localPosition = new Vector3(-0.47f, -0.25f, 1.55f);
			VehiculeEnable_03.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_04.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
		}
		if (current == 3) {
			VehiculeEnable_00.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_01.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_02.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_03.localPosition = new Vector3(-0.47f, -0.25f, 1.55f);
			VehiculeEnable_04.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
		}
		if (current == 4) {
			VehiculeEnable_00.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_01.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_02.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_03.localPosition = new Vector3(-100.47f, -0.25f, 1.55f);
			VehiculeEnable_04.localPosition = new Vector3(-0.47f, -0.25f, 1.55f);
		} 
	}
}
