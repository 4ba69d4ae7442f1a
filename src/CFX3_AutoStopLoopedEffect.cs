/*
 * Counts down effectDuration from each enable. When it runs out, stops the particle system with
 * its children and disables an attached CFX3_Demo_Translate, once per enable.
 */
using UnityEngine;

#pragma warning disable 618, 649

[RequireComponent (typeof(ParticleSystem))]
public class CFX3_AutoStopLoopedEffect : MonoBehaviour {
	public float effectDuration = 2.5f;
	private float d;

	void OnEnable() {
		d = effectDuration;
	}

	void Update() {
		if (d > 0) {
			d -= Time.deltaTime;
			if (d <= 0) {
				particleSystem.Stop(true);
				CFX3_Demo_Translate trans = gameObject.GetComponent<CFX3_Demo_Translate>();
				if (trans != null) trans.enabled = false;
			}
		}
	}
}
