/*
 * At start, the children of every object tagged "Perfs" are switched off. When such an object
 * enters this trigger, its children are switched on, and when it leaves they are switched off
 * again. Coin, power and fart objects that leave the trigger have their parent object destroyed.
 */
using UnityEngine;

public class Performance : MonoBehaviour {
	
	public Transform Cam;

	// Use this for initialization
	void Start () {

		Cam = GameObject.Find ("Main Camera").GetComponent<Transform>();
		
		GameObject[] Performances;
		
		Performances = GameObject.FindGameObjectsWithTag ("Perfs");
		foreach (GameObject Perf in Performances) {
			
			foreach (Transform child in Perf.transform) {
			
			child.gameObject.SetActive(false);
			
			}
		}
		
	}
	
	private void OnTriggerEnter(Collider other) {
		
		
		if(other.tag == "Perfs") {
			foreach (Transform child in other.transform) {
				
			child.gameObject.SetActive(true);
			
			}
			
		}
	}
	
	private void OnTriggerExit(Collider other) {
		
		if(other.tag == "Coin100"   || 
			other.tag == "Coin200"  ||
			other.tag == "Coin500"  ||
			other.tag == "Power"    ||
			other.tag == "Fart") {
			
			Destroy(other.transform.parent.gameObject);
		}
		
		if(other.tag == "Perfs") {
			foreach (Transform child in other.transform) {
				
			child.gameObject.SetActive(false);
			
			}
	
		
		}
	}
  }
