/*
 * Plays the click sound and quits on a click here or an Escape press.
 */
using UnityEngine;

public class exit : MonoBehaviour {

	void OnMouseDown () {
		GameObject.Find ("button_click").audio.Play ();
		Application.Quit ();
	}
	void Update(){
		if(Input.GetKeyDown(KeyCode.Escape)){
			GameObject.Find ("button_click").audio.Play ();
			Application.Quit ();
		}
	}
}
