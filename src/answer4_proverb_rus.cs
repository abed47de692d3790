/*
 * Draws the bottom-right answer button (x at width/1.95, y at height/1.47) showing stroka; a click
 * calls OnMDown on Texture4's button_proverb_rus.
 */
using UnityEngine;

public class answer4_proverb_rus : MonoBehaviour {
	 private button_proverb_rus startTex4;
	public GUIStyle on;

	public string stroka;


	void OnGUI() {
		on.fontSize = Screen.height / 15;
		if ( GUI.Button( new Rect( Screen.width /1.95f, (Screen.height / 1.47f), (Screen.width / 2.3f), (Screen.height/7) ), stroka, on ) ) {
			startTex4.OnMDown();
		}
	}
	void Awake() {
		startTex4 = GameObject.Find("Texture4").GetComponent<button_proverb_rus>();
	}
}
