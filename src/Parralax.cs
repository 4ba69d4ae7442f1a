/*
 * Each frame, while time runs at normal speed, lays out the scenery around the bike. The
 * background copies the bike's x, three cloud layers drift left by fixed steps, and each plane's x
 * is set to the bike's x times its own factor. Only x changes here; the y and z of every layer are
 * kept.
 */
using UnityEngine;

public class Parralax : MonoBehaviour {
	
	public Transform VeloTransform;
	public Transform Plan_AR_ATransform;
	public Transform Plan_AR_BTransform;
	public Transform Plan_AR_CTransform;
	public Transform PlanAVTransform;
	public Transform PlanAV01Transform;
	public Transform PlanAV03Transform;
	
	public Transform Nuages01;
	public Transform Nuages02;
	public Transform Nuages03;
	
	public Transform Background;
	
	public Rigidbody Velo;
	
	
	// Use this for initialization
	void Start () {
		
		VeloTransform = GameObject.Find ("Velo").GetComponent<Transform>();
		
		Velo = VeloTransform.GetComponent<Rigidbody>();

		Background = GameObject.Find ("BackgroundFond").GetComponent<Transform>();

		Plan_AR_ATransform = GameObject.Find ("Plan_AR_A").GetComponent<Transform>();
		
		Plan_AR_BTransform = GameObject.Find ("Plan_AR_B").GetComponent<Transform>();
	
	    Plan_AR_CTransform = GameObject.Find ("Plan_AR_C").GetComponent<Transform>();
		
	    PlanAVTransform = GameObject.Find ("Plan_AV").GetComponent<Transform>();
		
	    PlanAV01Transform = GameObject.Find ("Plan_AV_01").GetComponent<Transform>();
		
		PlanAV03Transform = GameObject.Find ("Plan_AV_03").GetComponent<Transform>();

		Nuages01 = GameObject.Find ("Nuages01").GetComponent<Transform>();

		Nuages02 = GameObject.Find ("Nuages02").GetComponent<Transform>();

		Nuages03 = GameObject.Find ("Nuages03").GetComponent<Transform>();

	}
	
	// Update is called once per frame
	void Update () {
		
		// Any other scale, including the 0 set by the pause menu, freezes every layer.
		if(Time.timeScale == 1) {
			
		Background.position = new Vector3(VeloTransform.position.x, Background.position.y , Background.position.z);

		// The drift is a fixed amount per frame, independent of the bike. At 60 frames a second,
		// Nuages01 moves 0.3 units per second, Nuages02 0.135 and Nuages03 0.54.
		Nuages01.position = new Vector3(Nuages01.position.x - 0.005f, Nuages01.position.y, Nuages01.position.z);

		Nuages02.position = new Vector3(Nuages02.position.x - 0.00225f, Nuages02.position.y, Nuages02.position.z);

		Nuages03.position = new Vector3(Nuages03.position.x - 0.009f, Nuages03.position.y, Nuages03.position.z);
		
		// Back planes follow the bike at fractions of its x. With the bike at x = 100, they sit at
		// 25, 20 and 15.
		Plan_AR_ATransform.position = new Vector3(VeloTransform.position.x * 0.25f, Plan_AR_ATransform.position.y , Plan_AR_ATransform.position.z);
		
		Plan_AR_BTransform.position = new Vector3(VeloTransform.position.x * 0.2f, Plan_AR_BTransform.position.y , Plan_AR_BTransform.position.z);
		
		Plan_AR_CTransform.position = new Vector3(VeloTransform.position.x * 0.15f, Plan_AR_CTransform.position.y , Plan_AR_CTransform.position.z);
		
		// Front planes use negative factors, so they move against the bike's travel. At bike x =
		// 100, they sit at -20, -45 and -60.
		PlanAVTransform.position = new Vector3(VeloTransform.position.x * -0.2f, PlanAVTransform.position.y , PlanAVTransform.position.z);
		
		PlanAV01Transform.position = new Vector3(VeloTransform.position.x * -0.45f, PlanAV01Transform.position.y, PlanAV01Transform.position.z);
		
		PlanAV03Transform.position = new Vector3(VeloTransform.position.x * -0.6f, PlanAV03Transform.position.y, PlanAV03Transform.position.z);
		
		}
	}
}
