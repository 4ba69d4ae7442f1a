/*
 * Chooses which vehicle object is active from the static string v2D when the scene awakes. The
 * bottom row of buttons stores a new choice in v2D and reloads the current scene. The static field
 * keeps its value across the reload, so Awake then shows the chosen vehicle at spawnPoint.
 * "ShowBike" is the value used until a button is pressed.
 */
using UnityEngine;

public class VehicleChoose : MonoBehaviour 
{
	public GameObject Coupe;
	public GameObject PickUp;
	public GameObject BigFoot;
	public GameObject Moto;
	public GameObject Bike;
	

	public GameObject spawnPoint;
	public static string v2D = "ShowBike";

	// Use this for initialization
	void Awake () 
	{
		// Each known value disables all five vehicles, enables one and moves it to spawnPoint. An
		// unrecognised value leaves the scene's own active states unchanged.
		if( v2D == "ShowCoupe")
		{
			ShowCoupe();
		}
		if( v2D == "ShowPickUp")
		{
			ShowPickUp();
		}
		if( v2D == "ShowBigFoot")
		{
			ShowBigFoot();
		}
		if( v2D == "ShowMoto")
		{
			ShowMoto();
		}
		if( v2D == "ShowBike")
		{
			ShowBike();
		}
		// "Insane" activates four vehicles without calling disableAll or moving them to the spawn
		// point, so Bike keeps whatever state the scene gave it.
		if(v2D == "Insane")
		{
			Coupe.SetActive(true);
			PickUp.SetActive(true);
			BigFoot.SetActive(true);
			Moto.SetActive(true);
		}
	}
		
		void OnGUI()
		{
		// Buttons are 110 wide, 130 apart and 50 pixels above the bottom edge, at x = 10, 140,
		// 270, 400, 530 and 660.
		Rect r = new Rect(10,Screen.height - 50,110,40);
			float width = 130;

			if (GUI.Button(r, "Coupe"))
			{
				v2D = "ShowCoupe";
				Application.LoadLevel(Application.loadedLevelName);
			}
			
			r.x += width;
			
			if (GUI.Button(r, "PickUp"))
			{
				v2D = "ShowPickUp";
				Application.LoadLevel(Application.loadedLevelName);
			}
			
			r.x += width;
			
			if (GUI.Button(r, "Big Foot"))
			{
				v2D = "ShowBigFoot";
				Application.LoadLevel(Application.loadedLevelName);
			}
			
			r.x += width;
			
			if (GUI.Button(r, "Moto"))
			{
				v2D = "ShowMoto";
				Application.LoadLevel(Application.loadedLevelName);
			}
			
			r.x += width;

			if (GUI.Button(r, "Bike"))
			{
				v2D = "ShowBike";
				Application.LoadLevel(Application.loadedLevelName);
			}

        	r.x += width;

			if (GUI.Button(r, "Challenge :)"))
			{
				v2D = "Insane";
			Application.LoadLevel(Application.loadedLevelName);
			}
		}
		
		
		/// <summary>
		/// Turns off all five vehicles; each Show method calls it first so that only one vehicle
		/// remains active.
		/// </summary>
		public void disableAll()
		{
			Coupe.SetActive(false);
			PickUp.SetActive(false);
			BigFoot.SetActive(false);
			Moto.SetActive(false);
			Bike.SetActive(false);
		}
		
		void ShowCoupe()
		{
			disableAll();
			Coupe.SetActive(true);
			Coupe.transform.position = spawnPoint.transform.position;
		}
		
		void ShowPickUp()
		{
			disableAll();
			PickUp.SetActive(true);
			PickUp.transform.position = spawnPoint.transform.position;
		}
		
		void ShowBigFoot()
		{
			disableAll();
			BigFoot.SetActive(true);
			BigFoot.transform.position = spawnPoint.transform.position;
		}

		void ShowBike()
		{
			disableAll();
			Bike.SetActive(true);
			Bike.transform.position = spawnPoint.transform.position;
		}

		void ShowMoto()
		{
			disableAll();
			Moto.SetActive(true);
			Moto.transform.position = spawnPoint.transform.position;
		}
	}
