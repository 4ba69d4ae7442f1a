/*
 * Adds coin pickups to a lasting total stored in PlayerPrefs under "coins" and shows it on
 * "CoinLabel". OnTriggerEnter awards 100, 200 or 500 by tag, writes the new total, sets
 * ScoreSprite to 1 for one second through PiecesCor, plays the coin's child particles and hides
 * the coin.
 */
using UnityEngine;
using System.Collections;
using System;

public class SystemePieces : MonoBehaviour
{
	private const string SCORE_KEY = "coins";
	
	public int ScoreSprite = 0;
	public int MalusSprite = 0;
	
	public ParticleSystem VeloFx;
	public ParticleSystem VeloFx01;
	public ParticleSystem VeloFx02;
	public ParticleSystem VeloFx03;
	
	public UILabel Money;
	
	// Use this for initialization
	void Start () {
		Money = GameObject.Find("CoinLabel").GetComponent<UILabel>();
		Money.text = PlayerPrefs.GetInt(SCORE_KEY).ToString();
	}
	
	//Code des pieces
	void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Coin100" || other.tag == "Coin200" || other.tag == "Coin500"){ 
		
		//Is The Thing That Hit Your BoxCollider a Coin?
    
		//Adding the coin's 100, 200 or 500 Points
        int curScore = PlayerPrefs.GetInt(SCORE_KEY);
        // "Coin500" gives 500, "Coin200" gives 200, and the one remaining matched tag, "Coin100",
        // gives 100; e.g. a total of 1200 becomes 1400 on a Coin200.
        int gain = other.tag == "Coin500" ? 500 : other.tag == "Coin200" ? 200 : 100;
        
        ScoreSprite = 1;
        
        PlayerPrefs.SetInt(SCORE_KEY, curScore + gain);
        Money.text = PlayerPrefs.GetInt(SCORE_KEY).ToString();
      
        StartCoroutine (PiecesCor()); 
        
        ParticleSystem[] particules = other.gameObject.GetComponentsInChildren<ParticleSystem>();    
		foreach (ParticleSystem p in particules)    
		{        
		p.Play(true);    
		}
		// Disabling the renderer and collider instead of destroying the object lets the particles
		// play and stops the same coin being counted twice.
		other.renderer.enabled = false;
		other.collider.enabled = false;   
		} 
    }             
     
     void Update () {
       	// True on every 30th frame as counted by Time.frameCount, e.g. frames 30, 60 and 90.
       	if (Time.frameCount % 30 == 0) {
            System.GC.Collect(); // Forced garbage collection call
        }
     }
     
     IEnumerator PiecesCor ()
     {
     yield return new WaitForSeconds(1);  
     ScoreSprite = 0;
     	
     }
}
