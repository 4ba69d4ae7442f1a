/*
 * Shows a checkpoint message and plays a sound when this object's trigger touches a tagged
 * checkpoint collider, and clears the message and destroys the checkpoint when the object leaves
 * it. Start finds the "CheckPoint" label and empties it. OnTriggerEnter writes a text chosen by
 * tag, "CheckPoint_01" to "CheckPoint_07" or "End". OnTriggerExit acts on the seven numbered tags
 * only.
 */
using UnityEngine;

public class SystemeCheckPoint : MonoBehaviour {
	
	public AudioClip audioClip;
	public UILabel CheckPoint;
	
	// Use this for initialization
	void Start () {

	CheckPoint = GameObject.Find("CheckPoint").GetComponent<UILabel>();
	CheckPoint.text = string.Empty;


	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	
	/// <summary>
	/// Tags are compared one by one; a collider with any other tag changes nothing and plays no
	/// sound.
	/// </summary>
	void OnTriggerEnter(Collider other)
    {
        if (other.tag == "CheckPoint_01"){ 
			CheckPoint.text = "Level 01 !";
			NGUITools.PlaySound(audioClip,1f,1f);
		} 
		if (other.tag == "CheckPoint_02"){ 
			CheckPoint.text = "Level 02 !";
			NGUITools.PlaySound(audioClip,1f,1f);
		} 
		if (other.tag == "CheckPoint_03"){ 
			CheckPoint.text = "Level 03 !";
			NGUITools.PlaySound(audioClip,1f,1f);
		} 
		if (other.tag == "CheckPoint_04"){ 
			CheckPoint.text = "Level 04 !";
			NGUITools.PlaySound(audioClip,1f,1f);
		} 
		if (other.tag == "CheckPoint_05"){ 
			CheckPoint.text = "Level 05 !";
			NGUITools.PlaySound(audioClip,1f,1f);
		} 
		if (other.tag == "CheckPoint_06"){ 
			CheckPoint.text = "Level 06 !";
			NGUITools.PlaySound(audioClip,1f,1f);
		} 
		if (other.tag == "CheckPoint_07"){ 
			CheckPoint.text = "Level 07 !";
			NGUITools.PlaySound(audioClip,1f,1f);
		} 
		if (other.tag == "End"){ 
			CheckPoint.text = "NeXt pArt\ncOmiNg sOon !";
			NGUITools.PlaySound(audioClip,1f,1f);
		} 

     }
     
     /// <summary>
     /// Looks the label up again by name instead of using the CheckPoint field. The "End" collider
     /// is neither cleared nor destroyed here, so its text stays after exit. Each numbered
     /// checkpoint is destroyed on exit, so its message can appear only once.
     /// </summary>
     void OnTriggerExit(Collider other)
     {
    	var go = GameObject.Find("CheckPoint");
        var t = go.GetComponent<UILabel>();
    	if (other.tag == "CheckPoint_01"){ 
			t.text = string.Empty;     	
    		Destroy(other.gameObject);
		} 
		if (other.tag == "CheckPoint_02"){ 
			t.text = string.Empty;     	
    		Destroy(other.gameObject);
		} 
    	if (other.tag == "CheckPoint_03"){ 
    		t.text = string.Empty;     	
    		Destroy(other.gameObject);
		} 
		if (other.tag == "CheckPoint_04"){ 
			t.text = string.Empty;     	
    		Destroy(other.gameObject);
		} 
		if (other.tag == "CheckPoint_05"){ 
			t.text = string.Empty;     	
    		Destroy(other.gameObject);
		} 
		if (other.tag == "CheckPoint_06"){ 
			t.text = string.Empty;     	
    		Destroy(other.gameObject);
		} 
		if (other.tag == "CheckPoint_07"){ 
			t.text = string.Empty;     	
    		Destroy(other.gameObject);
		} 
    }
}
