/*
 * Counts distance along x as a score in metres while the bike's V2DInputController is enabled. It
 * also keeps a best score loaded from PlayerPrefs under a key built from the level and vehicle
 * tags, and shows both on labels.
 */
using UnityEngine;

public class SystemeMetrique : MonoBehaviour {
	
	/// <summary>
	/// In-game score so far
	/// </summary>	
	public int score { get; private set; }

	/// <summary>
	/// The local player's best score ever.
	/// </summary>
	public int bestScore { get; private set; }
	
	private Vector3 startPosition;
	
	public GameObject LevelLoader;
	public GameObject VehiculeLoader;
	public Transform Level;
	public Transform Vehicule;
	
	public V2DInputController Play;
	
	public UILabel Meter;
	public UILabel BestMeter;	
	
	// Use this for initialization
	void Start () {
		
		LevelLoader = GameObject.Find ("Level");
		VehiculeLoader = GameObject.Find ("Velo");
		Level = LevelLoader.GetComponent<Transform> ();
		Vehicule = VehiculeLoader.GetComponent<Transform> ();
		Play = VehiculeLoader.GetComponent<V2DInputController> ();
		
		Meter = GameObject.Find("MeterLabel").GetComponent<UILabel>();
		BestMeter = GameObject.Find("BestMeterLabel").GetComponent<UILabel>();	

        startPosition = transform.position;
        
        // Example key: level tag "A" with vehicle tag "B" gives "A_BestScore_B"; a key that is not
        // set starts bestScore at 0. This class only reads the key.
        bestScore = PlayerPrefs.GetInt(Level.tag + "_BestScore_" + Vehicule.tag);
	}

	// Update is called once per frame
	void Update () {
		if (Play.enabled){
      	
        // Each unit of x distance from the start counts as 2 m, e.g. 12.3 units gives 24.6,
        // rounded to 25; taking the max means moving backward never lowers the score.
        score = Mathf.Max(Mathf.RoundToInt(Mathf.Abs(transform.position.x - startPosition.x) * 2.0f), score);
        bestScore = Mathf.Max(score, bestScore);
      	
       	Meter.text = score.ToString () + " m";
      	BestMeter.text = bestScore.ToString () + " m";
	}
	}
	
	/// <summary>
	/// Moves the object back to its start position; score is left as it is, so the max in Update
	/// keeps the earlier value.
	/// </summary>
	public void OnGameOver()
    {
        transform.position = startPosition;
    }
}
