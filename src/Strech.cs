/*
 * Sets the main camera to a fixed orthographic projection 3.54 units wide and 2 tall, using this
 * object's camera clip planes.
 */
using UnityEngine;

public class Strech : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		Camera.main.projectionMatrix = Matrix4x4.Ortho(-1.77f,1.77f,-1f,1f, camera.nearClipPlane, camera.farClipPlane);

	}
	}
