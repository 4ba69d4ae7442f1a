/*
 * Each physics step chooses the character's texture from the bike's components and the ground
 * collider's collision value. The Jump texture is set first whenever collision is 0, and the chain
 * below can then replace it.
 */
using UnityEngine;

public class Perso_Animation : MonoBehaviour {

	public Texture Neutral;
	public Texture Speed;
	public Texture Jump;
	public Texture NoFart;
	public Texture Bonus;
	public Texture Mort;
	
	public GroundCollision Coll;
	
	public SystemeFart FartStop;

	public GameObject Velo;
		
	public V2DInputController Fart;
		
	public SystemePieces Pieces;	

	public SystemePower Power;

		void Start () {
			
		  Velo = GameObject.Find ("Velo");
			
			Fart = Velo.GetComponent<V2DInputController>();

			Pieces = Velo.GetComponent<SystemePieces>();

			Power = Velo.GetComponent<SystemePower>();
			
			FartStop = Velo.GetComponent<SystemeFart>();
			
			Coll = GameObject.Find("Line001").GetComponent<GroundCollision>();
			}

		void FixedUpdate () {
		
			if(Coll.collision == 0) {
           
            renderer.material.mainTexture = Jump; 
       
			} 
		
			// Priority runs in this order: Mort when the input controller is disabled; Bonus for
			// any of the three sprite flags; Speed when grounded above magnitude 4; NoFart when
			// grounded below 4 with Middle at 1; otherwise Neutral when grounded. At exactly 4,
			// Neutral is used.
			if(Fart.enabled == false) {
					
				renderer.material.mainTexture = Mort;
					
		     } else if (Pieces.ScoreSprite == 1) {

			renderer.material.mainTexture = Bonus;

		} else if (Power.PowerSprite == 1) {

			renderer.material.mainTexture = Bonus;

		} else if (FartStop.FartSprite == 1) {

			renderer.material.mainTexture = Bonus;

		}	else if (Velo.rigidbody.velocity.magnitude > 4 && Coll.collision == 1) {
			
			 renderer.material.mainTexture = Speed;
			
		 } else if (Fart.Middle == 1 && Coll.collision == 1 && Velo.rigidbody.velocity.magnitude < 4) {
			
           renderer.material.mainTexture = NoFart;
			
		} else {
			
			if(Coll.collision == 1) {
           
            renderer.material.mainTexture = Neutral;
			} 
	   }
	}
}
