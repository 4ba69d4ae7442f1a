/*
 * Plays pickup sounds by trigger tag, and a bounce sound on "Sol" contact that is gated by the
 * ground state from the GroundCollision on "Line001". FixedUpdate sets Rebond to 1 when collision
 * is 1 while Check is 0 and starts CheckCor. CheckCor sets Check one physics step later so Rebond
 * is not set again while contact lasts. Collision going back to 0 clears Check.
 */
using UnityEngine;
using System.Collections;

public class VehiculeSound : MonoBehaviour {
	
	public AudioClip audioClipPower;
	public AudioClip audioClipFart;
	public AudioClip audioClipPieces100;
	public AudioClip audioClipPieces200;
	public AudioClip audioClipPieces500;
	public AudioClip audioClipRebond;

	public int Rebond = 0;

	public int Check = 0;
	public GroundCollision Coll;
	 
	// Use this for initialization
	void Start () {
		Coll = GameObject.Find("Line001").GetComponent<GroundCollision>();
	}
	 void FixedUpdate ()
     {
       if(Coll.collision == 1 && Check == 0){
        Rebond = 1;
        StartCoroutine (CheckCor());      
       }
       if(Coll.collision == 0){
        Check = 0;
       }
     }
	
	IEnumerator CheckCor(){
        yield return new WaitForFixedUpdate();
       // Check ends at 1 only if contact still holds after the wait; otherwise it is 0, so the
       // next contact can set Rebond again.
       if (Coll.collision == 1) {
       	 Check = 1;
       }
       else {
       	 Check = 0;
       }
       if(Coll.collision == 0){
        Check = 0;
       }
   }
    
	void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Coin100"){
			NGUITools.PlaySound(audioClipPieces100,1f,1f);  
			} 
		if(other.tag == "Coin200"){
			NGUITools.PlaySound(audioClipPieces200,1f,1f);  
			} 
		if(other.tag == "Coin500"){
			NGUITools.PlaySound(audioClipPieces500,0.65f,1f);  
			} 
		if(other.tag == "Fart"){
			NGUITools.PlaySound(audioClipFart);  
			} 
		if(other.tag == "Power"){
			NGUITools.PlaySound(audioClipPower,0.5f);  
			} 
		// The bounce plays only when Rebond is 1, and clearing Rebond means one ground contact
		// plays it once.
		if(other.tag == "Sol" && Rebond ==1){ 
			Rebond = 0;
			NGUITools.PlaySound(audioClipRebond,0.4f);  
			}
	}
	
	void LateUpdate () {
	
	}
}
