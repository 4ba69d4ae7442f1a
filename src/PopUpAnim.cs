/*
 * Awake hides the popup background and shrinks the panel to 0.01. While Exit is 0, each frame
 * grows the panel and fades it in until the scale snaps. While Exit is 1, it shrinks at half
 * opacity until the whole UI Root is destroyed.
 */
using UnityEngine;

public class PopUpAnim : MonoBehaviour {

	public int Exit = 0;

	public UI2DSprite Trsp;
	
	public GameObject FondGO;

	public Transform Tag;

	void Awake() {
		
		FondGO = GameObject.Find ("Menus Pop Up");
		
		Trsp =  GameObject.Find ("PopFond").GetComponent<UI2DSprite>();
		
		Tag = GameObject.Find ("UI Root").GetComponent<Transform>();
		
		Trsp.alpha = 0;
		
		FondGO.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		
	}

	void Update () {
		
		 if (Exit == 0) {
			
			 Trsp.alpha = Trsp.alpha + 0.075f;

			  // Starting at 0.01, the scale passes 0.3175 on the seventh frame and is snapped there.
			  FondGO.transform.localScale += new Vector3(0.05f, 0.05f, 0.05f);
			
			if (FondGO.transform.localScale.x >= 0.3175f) {
				
				FondGO.transform.localScale = new Vector3(0.3175f,0.3175f,0.3175f)  ;
				
				 Trsp.alpha = 1;}

		} else if (Exit == 1) {
			
			FondGO.transform.localScale -= new Vector3(0.05f,0.05f,0.05f);
			
			 Trsp.alpha = 0.5f;
			
			// From 0.3175, the scale falls to 0.0175 after six steps and passes 0.01 on the
			// seventh, which removes the UI Root.
			if (FondGO.transform.localScale.x <= 0.01f) {
				
				Destroy(Tag.gameObject);}
			
		}
	}
}
