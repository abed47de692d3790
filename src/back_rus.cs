/*
 * Clicking this object or pressing Escape plays the click sound and loads level 6.
 */
using UnityEngine;

public class back_rus : MonoBehaviour
{
	void OnMouseDown() {
		GameObject.Find("button_click").audio.Play();
		Application.LoadLevel(6);
	}
	
	void Update() {
		if (Input.GetKeyDown("escape")) {
			GameObject.Find("button_click").audio.Play();
			Application.LoadLevel(6);
		}
	}
}
