/*
 * Clicking this object or pressing Escape plays the click sound and loads level 1.
 */
using UnityEngine;

public class back : MonoBehaviour
{
	void OnMouseDown() {
		GameObject.Find("button_click").audio.Play();
		Application.LoadLevel(1);
	}
	
	void Update() {   
		if (Input.GetKeyDown("escape")) {
			GameObject.Find("button_click").audio.Play();
			Application.LoadLevel(1);
		}
	}
}
