/*
 * Draws the bottom-left answer button (y at height/1.47) showing stroka and, on click, calls
 * OnMDown on Texture3's button_timed.
 */
using UnityEngine;

public class answer3_timed : MonoBehaviour {
	 private button_timed startTex3;
	public GUIStyle on;

	public string stroka;


	void OnGUI() {
		on.fontSize = Screen.height / 15;
		if ( GUI.Button( new Rect( Screen.width /18, (Screen.height / 1.47f), (Screen.width / 2.3f), (Screen.height/7) ), stroka, on ) ) {
			startTex3.OnMDown();
		}
	}
	void Awake() {
		startTex3 = GameObject.Find("Texture3").GetComponent<button_timed>();
	}
}
