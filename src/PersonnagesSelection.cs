/*
 * Runs a character carousel: Start spawns one instance per prefab, OnGUI eases each one toward one
 * of five anchors chosen by its index relative to currentChar, and Update moves the matching icon
 * into view. PlayerPrefs key "CurrChar" links the three: Start reads it, OnGUI writes it, and
 * Update reads it back.
 */
using UnityEngine;

public class PersonnagesSelection : MonoBehaviour
{





	//------------------ PERSONNAGES CHOIX ---------------


	public Transform Peronnage04;
	/// <summary>
	/// Anchors: 04 takes every index below currentChar - 1, 05 takes currentChar - 1, 01 takes the
	/// selection, 02 takes currentChar + 1, and 03 takes every index above that and is also the
	/// spawn point.
	/// </summary>
	public Transform Peronnage05;
	public Transform Peronnage01;
	public Transform Peronnage02;
	public Transform Peronnage03;
	
	public  Transform[]  charsPrefabs;
	/// <summary>
	/// Instances in charsPrefabs order, built in Start, which has to run before OnGUI can use them.
	/// </summary>
	private GameObject[] chars;
	public int currentChar = 0;
	
	public int current;
	public Transform PersonnageEnable_00;
	public Transform PersonnageEnable_01;
	public Transform PersonnageEnable_02;
	public Transform PersonnageEnable_03;
	public Transform PersonnageEnable_04;





	public void Start () {
	
	
		PersonnageEnable_00 = GameObject.Find("PersonnageIcone_00").GetComponent<Transform>();
		PersonnageEnable_01 = GameObject.Find("PersonnageIcone_01").GetComponent<Transform>();
		PersonnageEnable_02 = GameObject.Find("PersonnageIcone_02").GetComponent<Transform>();
		PersonnageEnable_03 = GameObject.Find("PersonnageIcone_03").GetComponent<Transform>();
		PersonnageEnable_04 = GameObject.Find("PersonnageIcone_04").GetComponent<Transform>();


		currentChar = PlayerPrefs.GetInt("CurrChar");
		chars  = new GameObject[charsPrefabs.Length];
		int i = 0;
		foreach (var item in charsPrefabs) {
			// Every instance spawns at Peronnage03's position, and OnGUI slides it out from there.
			chars[i++] = Instantiate(item.gameObject, Peronnage03.position, Quaternion.identity) as GameObject;
		}
	}

			
	public void OnGUI () {
	
		




		
		// With currentChar 2, index 0 goes to Peronnage04, 1 to Peronnage05, 2 to Peronnage01, 3
		// to Peronnage02, and 4 and up to Peronnage03.
		int previousIndex = currentChar - 1;
		int nextIndex = currentChar + 1;
		
		
		for (int i = 0; i < chars.Length; i++) {
			Transform character = chars[i].transform;
			if(i < previousIndex){
				// Lerp clamps its factor to 0..1 and closes that share of the gap on each call: a
				// deltaTime of 0.02 gives 0.4, while 0.05 or more snaps the instance onto the
				// anchor. OnGUI may run several times a frame.
				character.position = Vector3.Lerp(character.position, Peronnage04.position, Time.deltaTime * 20);
			}else if(i > nextIndex){
				character.position = Vector3.Lerp(character.position, Peronnage03.position, Time.deltaTime * 20);
			}
			else if(i == previousIndex){
				character.position = Vector3.Lerp(character.position, Peronnage05.position, Time.deltaTime * 20);
			}
			else if(i == currentChar){
				character.position = Vector3.Lerp(character.position, Peronnage01.position, Time.deltaTime * 20);
			}
			else if(i == nextIndex){
				character.position = Vector3.Lerp(character.position, Peronnage02.position, Time.deltaTime * 20);
			}
			
			// This write sits inside the loop, so an empty charsPrefabs never writes the value.
			PlayerPrefs.SetInt("CurrChar", currentChar);
		}
		
		
		
		


	}








	void Update () {
	

		// Only the values 0 to 4 move the icons; any other value leaves them where the last match
		// placed them.
		current = PlayerPrefs.GetInt("CurrChar");
		if(current == 0){
		
			PersonnageEnable_00.localPosition =new Vector3(0,0,-0.5f);
			PersonnageEnable_01.localPosition =new Vector3(100, 0,-0.5f);
			PersonnageEnable_02.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_03.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_04.localPosition =new Vector3(100,0, -0.5f);
		
		}
		
		
		if(current == 1){
		
			PersonnageEnable_00.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_01.localPosition =new Vector3(0, 0,-0.5f);
			PersonnageEnable_02.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_03.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_04.localPosition =new Vector3(100,0, -0.5f);
		
		}
		
		
		if(current == 2){
		
			PersonnageEnable_00.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_01.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_02.localPosition =new Vector3(0,0, -0.5f);
			PersonnageEnable_03.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_04.localPosition =new Vector3(100,0, -0.5f);
		
		}
		
		if(current == 3){
		
			PersonnageEnable_00.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_01.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_02.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_03.localPosition =new Vector3(0,0, -0.5f);
			PersonnageEnable_04.localPosition =new Vector3(100,0, -0.5f);
		
		}
		
		
		if(current == 4){
		
			PersonnageEnable_00.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_01.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_02.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_03.localPosition =new Vector3(100,0, -0.5f);
			PersonnageEnable_04.localPosition =new Vector3(0,0, -0.5f);
		
		}
		

	}
}
