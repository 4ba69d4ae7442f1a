/*
 * Drives the "FartBar" slider from barDisplay. The bar drops by speed once for each fart signal
 * from the bike's V2DInputController and rises by 0.5 when this object enters a "Fart" trigger,
 * whose particles then play.
 */
using UnityEngine;
using System.Collections;

public class SystemeFart : MonoBehaviour
{	
    public Texture2D progressBarEmpty;
    public Texture2D progressBarFull;
 	public float speed;
	public double timer = 0.0;
    public bool onoff = false;
    public int FartSprite = 0;
    
    public Vector2 pos = new Vector2(20,40);
    public Vector2 size = new Vector2(20,60);
    public float barDisplay = 1; //between 0.0 and 1.0
    
    public V2DInputController FartValue;
    public UISlider Progress;
    
    void Start() {
    
    FartValue = GameObject.Find("Velo").GetComponent<V2DInputController>();
    Progress = GameObject.Find("FartBar").GetComponent<UISlider>();


 
    }
    
    void Update() {
    
    // The slider gets barDisplay before the clamps below run, so a value above 1 left by a trigger
    // reaches the slider for one frame.
    Progress.value = barDisplay;

    if (barDisplay >= 1.0f) {    
    barDisplay = 1.0f;
    }
    
    if (FartValue.FartValue == 1){
    barDisplay -= speed;
    } 
    
    if(barDisplay <= 0){    
    barDisplay = 0.0f;
    }     
 	
	// Resetting the signal to 0 right after it is handled means each signal lowers the bar by
	// exactly one speed step.
	if (FartValue.FartValue == 1){
    FartValue.FartValue = FartValue.FartValue - 1;
    }
 	
}
/// <summary>
/// Resets FartSprite to 0 one second after a pickup set it to 1.
/// </summary>
IEnumerator FartCor ()
     {
     yield return new WaitForSeconds(1);  
     FartSprite = 0;
     }
     
    void OnTriggerEnter(Collider other)
    {
    
        if (other.tag == "Fart"){ 
        StartCoroutine (FartCor()); 
        barDisplay = barDisplay + 0.5f;   
        ParticleSystem[] particules = other.gameObject.GetComponentsInChildren<ParticleSystem>();    
				foreach (ParticleSystem p in particules)    
				{        
				p.Play(true);    
				}
		// The pickup is hidden and its collider disabled rather than destroyed, so its child
		// particle systems keep playing and it cannot trigger again.
		other.renderer.enabled = false;
		other.collider.enabled = false;   
		
		FartSprite = 1;          
		} 
    }
}
