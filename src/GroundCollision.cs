/*
 * Sets collision to 1 while touching a Sol-tagged trigger. After leaving it, a 0.5 second check
 * clears collision unless contact has resumed.
 */
using System.Collections;
using UnityEngine;

public class GroundCollision : MonoBehaviour
{
	public int collision;
	private int check;
	private void Start ()
	{
	}
	private void Update ()
	{
	}
	private void OnTriggerStay (Collider other)
	{
		if (other.tag == "Sol") {
			check = 1;
			collision = 1;
		}
	}
	private void OnTriggerExit (Collider other)
	{
		if (other.tag == "Sol") {
			check = 0;
			// Cancels any pending timer, so only the most recent exit decides the result.
			StopAllCoroutines();
            StartCoroutine(CheckCor());
		}
	}

	private IEnumerator CheckCor ()
	{
		yield return new WaitForSeconds (0.5f);
		if (check == 1) {
			collision = 1;
		} else {
			collision = 0;
		}
	}
}
