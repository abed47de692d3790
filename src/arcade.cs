/*
 * Plays the shared click sound, then loads the scene at build index 2.
 */
using UnityEngine;

public class arcade : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject.Find ("button_click").audio.Play ();
		Application.LoadLevel(2);
	}
}
