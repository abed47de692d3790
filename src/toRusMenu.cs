/*
 * Loads the scene at build index 6 when this object is clicked.
 */
using UnityEngine;

public class toRusMenu : MonoBehaviour {
	
	void OnMouseDown () {
		Application.LoadLevel(6);
	}
	void Update(){
	}
}
