/*
 * At scene start, reads the saved skin numbers for "Grumpy" and "Velo" through their tags and
 * activates the children of each object tagged with the matching skin tag.
 */
using UnityEngine;

public class SkinPerso : MonoBehaviour {

			void  Start () {
				
				GameObject Perso = GameObject.Find ("Grumpy");
				GameObject Veh = GameObject.Find ("Velo");
				
				int PersoSkin = PlayerPrefs.GetInt (Perso.tag + "_currentSkin");
				int VehSkin = PlayerPrefs.GetInt (Veh.tag + "_currentSkin");
				
				
				
				
				// Only the children are activated; the tagged holders must already be active to be
				// found.
				GameObject[] persoSkins = GameObject.FindGameObjectsWithTag ("PersoSkin_0" + PersoSkin);

				
				foreach (var skin in persoSkins) {
					foreach (Transform child in skin.transform) {
						child.gameObject.SetActive(true);
					}
					
					
				}
				
				
				
				GameObject[] vehiculeSkins = GameObject.FindGameObjectsWithTag ("VehiculeSkin_0" + VehSkin);
				
				foreach (var skin in vehiculeSkins) {
					foreach (Transform child in skin.transform) {
						child.gameObject.SetActive(true);
					}
					
					
				}
				
				
				
				
			}
			
			
			
			

}
