/*
 * Holds the selected race index, loaded from the CurrLevel pref at Start.
 */
using UnityEngine;

public class CoursesSelection : MonoBehaviour {

	public int currentChar;

	void Start() {

		currentChar = PlayerPrefs.GetInt ("CurrLevel");
	}
}
