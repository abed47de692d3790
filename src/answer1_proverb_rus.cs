/*
 * Draws the top-left answer button of the 2×2 grid with stroka as its label and, on click, calls
 * OnMDown on Texture1's button_proverb_rus.
 */
using UnityEngine;

public class answer1_proverb_rus : MonoBehaviour {
	 private button_proverb_rus startTex1;

	public GUIStyle on;

	public string stroka;
	void OnGUI() {
		on.fontSize = Screen.height / 15;
		if ( GUI.Button( new Rect( Screen.width /18, (Screen.height / 2), (Screen.width / 2.3f), (Screen.height/7) ), stroka ,on) ) {
			startTex1.OnMDown();
		}
	}
	void Awake() {
		startTex1 = GameObject.Find("Texture1").GetComponent<button_proverb_rus>();
	}
}
