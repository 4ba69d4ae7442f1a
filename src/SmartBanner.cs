/*
 * Keeps a single copy alive across scene loads. Any later copy destroys its own GameObject in
 * Awake, and quitting clears the static reference.
 */
using UnityEngine;

public class SmartBanner : MonoBehaviour {


	private static SmartBanner instance = null;

    void Awake() 
    {
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        }
        else
        {
            instance = this;
        }

        DontDestroyOnLoad(this.gameObject);
    }
	
	void OnApplicationQuit()
	{
		instance = null;
	}
	
}
