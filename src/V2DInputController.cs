/*
 * Turns button-style calls (Forward, Backward, their Stop pair, FartPlay and FartStop) into flags
 * and counters. Each physics step, FixedUpdate maps the Left and Right flags to tilt and torque on
 * the Vehicle2D and shifts the engine sound's pitch and panLevel by a per-vehicle step.
 * CurrVehicule is read from PlayerPrefs at Start and selects those steps.
 */
using UnityEngine;

public class V2DInputController : MonoBehaviour 
{
	public int Fart;
	float h;
	private Vehicle2D _vehicle;
	public int FartValue;
	public int Left;
	public int Right;
	public int Middle;
	public float speed;
	public AudioClip audioClipFart;

	public ParticleSystem GrumpyVelo;
	public SystemeFart FartPause;
	public ParticleSystem GrumpyFart;
	public int CurrVehicule;
	public AudioSource Sound;
	public Vehicle2D bike;
	// Use this for initialization
	void Start () {
		bike = GetComponent<Vehicle2D>();
		// Both particle objects are found by name at Start; if either is absent, GetComponent on a
		// null result throws.
		GrumpyVelo = GameObject.Find("Velo_GasLeak").GetComponent<ParticleSystem>();
		FartPause = GetComponent<SystemeFart>();
		speed = FartPause.speed;
		GrumpyFart = GameObject.Find("CFXM_GasLeak Green").GetComponent<ParticleSystem>();
		CurrVehicule = PlayerPrefs.GetInt("CurrVehicule");
		Sound = GetComponent<AudioSource>();
	}
	
	public void Forward()
	{
		GrumpyVelo.Play(true);
		Right = 1;
		Fart = Fart + 1;
	}
	/// <summary>
	/// With CurrVehicule 2, the bike keeps its configured maxAngularVelocity while reversing; other
	/// vehicles are capped at 2 until StopBackward restores the configured value.
	/// </summary>
	public void Backward()
	{
		if(CurrVehicule == 2)
		{
			bike.physics.maxAngularVelocity = bike.maxAngularVelocity;
		}else{
			bike.physics.maxAngularVelocity = 2;
		}
		Left = 1;
		Fart = Fart + 1;
	}
	public void StopBackward()
	{
		bike.physics.maxAngularVelocity = bike.maxAngularVelocity;
		Left = 0;
		Fart -= 1;
		// FartValue steps down by one and stays within 0 to 2.
		FartValue = Mathf.Clamp(FartValue - 1,0,2);
	}
	public void StopForward()
	{
		Right = 0;
		Fart -= 1;
		FartValue = Mathf.Clamp(FartValue - 1,0,2);
	}
	public void FartPlay()
	{
		Middle = 1;
		// Acts only while the SystemeFart bar is above 0.1: it counts a use, applies an upward
		// velocity change of 1500, plays the green particle effect and plays the clip at half
		// volume.
		if(FartPause.barDisplay > 0.1f)
		{
			FartValue = FartValue + 1;
			rigidbody.AddForce(Vector3.up * 1500,ForceMode.VelocityChange);
			GrumpyFart.Play(true);
			NGUITools.PlaySound(audioClipFart,0.5f,1);
		}
	}
	public void FartStop()
	{
		rigidbody.AddForce(Vector3.up *0,ForceMode.VelocityChange);
		Middle = 0;
	}
	
	/// <summary>
	/// Caches the Vehicle2D on first use.
	/// </summary>
	public Vehicle2D vehicle
	{
		get 
		{
			if(_vehicle == null)
			{
				_vehicle = GetComponent<Vehicle2D>();
			}
			
			return _vehicle;
		}
	}
	
	public void FixedUpdate () 
	{
		if (CurrVehicule == 0 || CurrVehicule == 2)
			{
				// Pitch is clamped to 1–2 before this step's change, so the value set below can
				// pass the range slightly until the next step clamps it.
				Sound.pitch = Mathf.Clamp(Sound.pitch,1,2);
			}
			if (CurrVehicule == 1)
			{
				Sound.pitch = Mathf.Clamp(Sound.pitch,1,2);
			}
		// Throttle alone gives full forward torque with tilt -1. When both flags are set, the
		// later block applies reverse torque and tilt with no sound change.
		if(Left == 0 && Right == 1 )
		{
			h = -1;
			vehicle.SetTilt(h);
			vehicle.SetTorque(1);
			if (CurrVehicule == 0 || CurrVehicule == 2)
			{
				// Throttle raises pitch by 0.02 per step, so 50 steps add 1.0.
				Sound.pitch += 0.02f;
				Sound.panLevel -= 0.02f;
			}
			if (CurrVehicule == 1)
			{
				Sound.pitch += 0.007f;
				Sound.panLevel -= 0.007f;
			}
		}
		if (Left == 1 && Right == 0)
		{
			h = 1;
			vehicle.SetTilt(h);
			vehicle.SetTorque(-0.2f);
			if (CurrVehicule == 0 || CurrVehicule == 2)
			{
				Sound.pitch += 0.001f;
				Sound.panLevel -= 0.001f;
			}
			if (CurrVehicule == 1)
			{
				Sound.pitch += 0.004f;
				Sound.panLevel -= 0.004f;
			}
		}
		if(Left == 1 && Right == 1)
		{
			h = 1;
			vehicle.SetTilt(h);
			vehicle.SetTorque(-0.2f);
		}
		// Idle lowers pitch and raises panLevel each step; the clamp at the start of the next step
		// holds pitch at 1.
		if(Left == 0 && Right == 0)
		{
			h = 0;
			vehicle.SetTorque(0);
			vehicle.SetTilt(h);
			if (CurrVehicule == 0 || CurrVehicule == 2)
			{
				Sound.pitch -= 0.02f;
				Sound.panLevel += 0.02f;
			}
			if (CurrVehicule == 1)
			{
				Sound.pitch -= 0.04f;
				Sound.panLevel += 0.04f;
			}
			
		}
		
		
	}
	
	
	// Update is called once per frame
	public void Update () 
	{
		}
	}
