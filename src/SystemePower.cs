/*
 * Runs a fuel gauge: barDisplay moves by speed per second, is shown on the "EssenceBar" slider and
 * drives the pitch of the level, bike and alarm sounds. Below 0.4 the alarm is unmuted and the
 * fuel icon blinks. When the bar runs out, the Forward and Backward objects are moved away, the
 * bike's V2DInputController and BikeControl are disabled, and LoadLevel is started. A "Power"
 * trigger refills the bar to 1, which makes the next Update restore the controls.
 */
using UnityEngine;
using System.Collections;

public class SystemePower : MonoBehaviour
{	
    public Texture2D progressBarEmpty;
    public Texture2D progressBarFull;
 	public float speed = 0.5f;
	public double timer = 0.0;
    public bool onoff = false;
    public int PowerSprite = 0;
    
    public Vector2 pos = new Vector2(20,40);
    public Vector2 size = new Vector2(20,60);
    public float barDisplay = 1; //between 0.0 and 1.0
    
    public UISlider Progress;
    
    public GameObject Forward;
    public GameObject Backward;
    
    public AudioSource Alarm;
    public AudioSource LevelSound;
    public AudioSource VeloSound;
    
    public Transform Render; 
    
    public V2DInputController Control;
    public BikeControl Control02;
    
    void Start() {
    
    Progress = GameObject.Find ("EssenceBar").GetComponent<UISlider>();    
    Forward = GameObject.Find ("Forward");
  	Backward = GameObject.Find ("Backward");   
  	Alarm = GameObject.Find("Alarm").GetComponent<AudioSource>();
  	LevelSound = GameObject.Find("Level").GetComponent<AudioSource>();
  	VeloSound = GameObject.Find("Velo").GetComponent<AudioSource>();
  
  	Render = GameObject.Find ("Icones_Essence").GetComponent<Transform>();
  	
  	Control = GameObject.Find ("Velo").GetComponent<V2DInputController>();
  	Control02 = GameObject.Find ("Velo").GetComponent<BikeControl>();
 
    }
    
    void Update() {
    
    // Pitches are clamped at the start of each frame (level 0 to 1, alarm 0 to 0.5), so the
    // per-frame changes below can push them out of range for at most one frame.
    LevelSound.pitch = Mathf.Clamp(LevelSound.pitch, 0,1);
    Alarm.pitch = Mathf.Clamp(Alarm.pitch, 0,0.5f);
       
    Progress.value = barDisplay;

    barDisplay += speed * Time.deltaTime;  
    
    // Starting at 1 with the default speed 0.5, the first frame overshoots, clamps and flips speed
    // to -0.5; after that the bar drains about 0.5 per second and empties in about two seconds.
    if (barDisplay >= 1.0f) {    
    barDisplay = 1.0f;
    speed *= -1;
    } 
    
    else if(barDisplay <= 0.02f && barDisplay - speed * Time.deltaTime >= 0.01f)
    {    
    // With speed negative, the condition above means this frame's value is at most 0.02 while last
    // frame's was at least 0.01. Setting the bar to 0 makes the next frame fail that test, so the
    // shutdown and LoadLevel start once each time the bar empties.
    barDisplay = 0.0f;
    Forward.transform.localPosition = new Vector3(100.0f, -0.82f, 0.066f);
    Backward.transform.localPosition = new Vector3(100.0f, -0.78f, 0.066f);   
    
    Control.enabled = false;
    Control02.enabled = false;
     
    StartCoroutine (LoadLevel());
    }        
    
    else if(barDisplay <= 0.4f && Time.timeScale > 0.75f)
    	{
    	Alarm.mute = false;
    	Essence_blink ();
    	}   
    
    else {
    
    Alarm.mute = true;
    
    Render.renderer.enabled = true;
    
    }
    
    // While the bar is above 0.01, these lines run every frame: they re-enable the controls, put
    // Forward and Backward back, and raise each pitch by 0.0025 per frame.
    if(barDisplay >= 0.01f){   
    LevelSound.pitch += 0.0025f;
    VeloSound.pitch += 0.0025f;
    Alarm.pitch += 0.0025f;
    
    Control.enabled = true;
    Control02.enabled = true;

    Forward.transform.localPosition = new Vector3(1.24f, -0.82f, 0.066f);
    Backward.transform.localPosition = new Vector3(-1.4f, -0.78f, 0.066f);
    } 
    
    // Once the bar is empty, the pitches fall each frame instead, the bike sound at -0.01, faster
    // than the other two at -0.003.
    if(barDisplay <= 0.01f){   
    LevelSound.pitch += -0.003f;
    VeloSound.pitch += -0.01f;
    Alarm.pitch += -0.003f;

    }
 
}
IEnumerator PowerCor ()
     {
     yield return new WaitForSeconds(1);  
     PowerSprite = 0;
     }
     
     /// <summary>
     /// After five seconds it acts only if the bar is still at or below 0.01, meaning no refill
     /// came. It switches timeScale between 1 and 0 (any other scale becomes 1) and loads
     /// "GameOver" on top of the current scene.
     /// </summary>
     IEnumerator LoadLevel ()
     {
     yield return new WaitForSeconds(5);
     if(barDisplay <= 0.01f){   
     
     	if (Time.timeScale == 1.0f)
    	{
        Time.timeScale = 0.0f;
   		}
   		else
   		{
        Time.timeScale = 1.0f;
   		}
    
     Application.LoadLevelAdditive("GameOver");
     }

     }
     
     void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Power"){ 
        StartCoroutine (PowerCor());
        barDisplay = 1f;   
        ParticleSystem[] particules = other.gameObject.GetComponentsInChildren<ParticleSystem>();    
				foreach (ParticleSystem p in particules)    
				{        
				p.Play(true);    
				// With looping turned off, each pickup's particles play once and then stop.
				p.loop = false;
				}
				
		other.renderer.enabled = false;
		other.collider.enabled = false;   
		 
		PowerSprite = 1;          
		} 
    }
    
    /// <summary>
    /// Flips the fuel icon's renderer at most once every 0.3 seconds, with timer holding the
    /// earliest time of the next flip.
    /// </summary>
    void Essence_blink()
    {
        if (Time.time>timer)
        {
            timer = Time.time + 0.3;
            onoff = !onoff;
            Render.renderer.enabled = onoff;
        }
    }
}
