using UnityEngine;

public class CoursesSelection : MonoBehaviour {

	public int currentChar;

	void Start() {

		currentChar = 0 + PlayerPrefs.GetInt ("CurrLevel");
	}
}
