/*
 * Loads the scene at build index 1 when this object is clicked.
 */
using UnityEngine;

public class toEngMenu : MonoBehaviour {
	
	void OnMouseDown () {
		Application.LoadLevel(1);
	}
	void Update(){
	}
}
