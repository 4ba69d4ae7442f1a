/*
 * Runs from OnTriggerStay rather than every frame, and only while the time scale is 1. Each
 * collider staying in this trigger whose parent is one of the six planes is pushed along by the
 * bike's velocity times that plane's factor. The two front planes also move in y, against the
 * bike. The background is snapped to the bike's x on each such call.
 */
using UnityEngine;

public class Parralax1 : MonoBehaviour {
	
	public Transform VeloTransform;
	public Transform Plan00Transform;
	public Transform Plan01Transform;
	public Transform Plan02Transform;
	public Transform Plan03Transform;
	public Transform PlanAVTransform;
	public Transform PlanAV01Transform;
	
	public Transform Background;
	
	public Rigidbody Velo;
	
	// Use this for initialization
	void Start () {
		
		VeloTransform = GameObject.Find ("Velo").GetComponent<Transform>();
		
		Velo = VeloTransform.GetComponent<Rigidbody>();

		Background = GameObject.Find ("BackgroundFond").GetComponent<Transform>();

		Plan00Transform = GameObject.Find ("Plan_00").GetComponent<Transform>();
		
		Plan01Transform = GameObject.Find ("Plan_01").GetComponent<Transform>();
	
	    Plan02Transform = GameObject.Find ("Plan_02").GetComponent<Transform>();
		
	    Plan03Transform = GameObject.Find ("Plan_03").GetComponent<Transform>();
		
	    PlanAVTransform = GameObject.Find ("Plan_AV").GetComponent<Transform>();
		
	    PlanAV01Transform = GameObject.Find ("Plan_AV_01").GetComponent<Transform>();
		
	}
	
	private void OnTriggerStay(Collider other) {
		
		if(Time.timeScale == 1) {
		
		Background.position = new Vector3(VeloTransform.position.x, Background.position.y , Background.position.z);
		
		// Only direct children of a plane move, and other colliders are left alone. The push
		// happens once per stay call: with velocity.x = 10, a Plan_00 child moves 0.0065 and a
		// Plan_03 child moves 0.03.
		if (other.transform.parent == Plan00Transform){
			
			other.transform.position = new Vector3(other.transform.position.x + Velo.velocity.x * 0.00065f, other.transform.position.y, other.transform.position.z);
		}
		
		if (other.transform.parent == Plan01Transform){
		
			other.transform.position = new Vector3(other.transform.position.x + Velo.velocity.x * 0.001f, other.transform.position.y, other.transform.position.z);
		}
		
		if (other.transform.parent == Plan02Transform){
			
			other.transform.position = new Vector3(other.transform.position.x + Velo.velocity.x * 0.002f, other.transform.position.y, other.transform.position.z);
		}
		
		if (other.transform.parent == Plan03Transform){
			
			other.transform.position = new Vector3(other.transform.position.x + Velo.velocity.x * 0.003f, other.transform.position.y, other.transform.position.z);
		}
		
		if (other.transform.parent == PlanAVTransform){
			
			// Front children move against the bike on both axes. With velocity (10, -5), a Plan_AV
			// child shifts -0.03 in x and +0.015 in y.
			other.transform.position = new Vector3(other.transform.position.x + Velo.velocity.x * -0.003f, other.transform.position.y + Velo.velocity.y * -0.003f, other.transform.position.z);
		}
		
		if (other.transform.parent == PlanAV01Transform){
			
			other.transform.position = new Vector3(other.transform.position.x + Velo.velocity.x * -0.006f, other.transform.position.y + Velo.velocity.y * -0.006f, other.transform.position.z);
		}}
	}
		
	}
