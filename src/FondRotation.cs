using UnityEngine;

public class FondRotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	

	// The step is a fixed 0.2 degrees per frame, so the speed follows frame rate and ignores
	// timeScale.
	transform.Rotate(Vector3.forward * -0.2f);

		
	}
	}
