/*
 * Handles pickups that touch this object's trigger. It updates bars on components of the "Velo"
 * object, plays and hides the pickup, and raises a sprite flag that a coroutine clears one second
 * later.
 */
using UnityEngine;
using System.Collections;

public class PowerTriggerFix : MonoBehaviour {
	
	public GameObject Velo;
	public SystemeFart FartSys;
	public SystemePower PowerSys;
	public SystemePieces CoinSys;
	
	
	
	
	
	void  Start () {
		
		
		// Requires an active "Velo" object holding all three components when Start runs.
		Velo = GameObject.Find ("Velo");
		FartSys = Velo.GetComponent<SystemeFart>();
		PowerSys = Velo.GetComponent<SystemePower>();
		CoinSys = Velo.GetComponent<SystemePieces>();
		
		
		
	}
	
	void  Update () {
		
	}
	
	void  OnTriggerEnter ( Collider other  ){
		
		if(other.tag == "Power"){
			StartCoroutine( PowerCor());
			// Power fills its bar to 1, while Fart below adds 0.5 to its bar.
			PowerSys.barDisplay = 1.0f;
			
			ParticleSystem[] particules = other.gameObject.GetComponentsInChildren <ParticleSystem> ();
			foreach (var p in particules) {	
				p.Play();
				p.loop = false;	
			}
			
			// The pickup is hidden and made non-colliding, not destroyed, so its child particles
			// keep playing.
			other.renderer.enabled = false;
			other.collider.enabled = false;			
			PowerSys.PowerSprite = 1;	
		}
		
		
		if(other.tag == "Fart"){
			StartCoroutine(FartCor());
			FartSys.barDisplay = FartSys.barDisplay + 0.5f;
			
			ParticleSystem[] particules = other.gameObject.GetComponentsInChildren <ParticleSystem> ();
			foreach (var p in particules) {	
				p.Play();	
			}
			
			other.renderer.enabled = false;
			other.collider.enabled = false;
			FartSys.FartSprite = 1;	
		
		}
		
		
		if(other.tag == "Coin100" || other.tag == "Coin200" || other.tag == "Coin500"){	
			// Coins only raise the flag; the coin object is not hidden here.
			StartCoroutine(PiecesCor());	
			CoinSys.ScoreSprite = 1;
		}
		
		
		
		
		
		
		
	}
	
	IEnumerator  PowerCor (){
		
		yield return new WaitForSeconds (1);
		PowerSys.PowerSprite = 0;
		
	}
	
	IEnumerator  FartCor (){
		
		yield return new WaitForSeconds (1);	
		FartSys.FartSprite = 0;
		
		
	}
	
	IEnumerator  PiecesCor (){
		yield return new WaitForSeconds (1);	
		CoinSys.ScoreSprite = 0;	
	}
	
	IEnumerator  MalusCor (){
		yield return new WaitForSeconds (1);	
		CoinSys.MalusSprite = 0;	
	}
	
	
	
}
