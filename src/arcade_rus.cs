/*
 * Plays the shared click sound, then loads the scene at build index 7.
 */
using UnityEngine;

public class arcade_rus : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject.Find ("button_click").audio.Play ();
		Application.LoadLevel(7);
	}
}
