using UnityEngine;

public class Titre : MonoBehaviour {

		public GameObject FondGO;

		public UI2DSprite Trsp;

	void Awake() {
		
		FondGO = GameObject.Find ("Titre");
		
		Trsp =  FondGO.GetComponent<UI2DSprite>();
		
		Trsp.alpha = 0;
		
		FondGO.transform.localScale = new Vector3(0.0001f,0.0001f,0.0001f);
		
	}
	void Update () {
		
		Trsp.alpha = Trsp.alpha + 0.075f;

		
		// From 0.0001, the scale passes 0.06 on the twelfth frame, with alpha at 0.9. Both then
		// snap, and re-snap every later frame.
		FondGO.transform.localScale += new Vector3(0.005f, 0.005f, 0.005f);
		
		if (FondGO.transform.localScale.x >= 0.06f) {
			
			FondGO.transform.localScale = new Vector3(0.06f,0.06f,0.06f)  ;
			
			Trsp.alpha = 1;}

		
		}
}
