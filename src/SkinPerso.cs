using UnityEngine;

public class SkinPerso : MonoBehaviour {

			void  Start () {
				
				GameObject Perso = GameObject.Find ("Grumpy");
				GameObject Veh = GameObject.Find ("Velo");
				
				int PersoSkin = PlayerPrefs.GetInt (Perso.tag + "_currentSkin");
				int VehSkin = PlayerPrefs.GetInt (Veh.tag + "_currentSkin");
				
				
				
				
				GameObject[] Perso_00 = GameObject.FindGameObjectsWithTag ("PersoSkin_0" + PersoSkin);

				
				foreach (var p0 in Perso_00) {
					foreach (Transform t2 in p0.transform) {
						t2.gameObject.SetActive(true);
					}
					
					
				}
				
				
				
				GameObject[] Veh_0 = GameObject.FindGameObjectsWithTag ("VehiculeSkin_0" + VehSkin);
				
				foreach (var v0 in Veh_0) {
					foreach (Transform t2 in v0.transform) {
						t2.gameObject.SetActive(true);
					}
					
					
				}
				
				
				
				
			}
			
			
			
			

}
