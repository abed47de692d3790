/*
 * Draws the top-right answer button (x at width/1.95) showing stroka and, on click, calls OnMDown
 * on Texture2's button_timed.
 */
using UnityEngine;

public class answer2_timed : MonoBehaviour {
	 private button_timed startTex2;
	public GUIStyle on;

	public string stroka;


	void OnGUI() {
		on.fontSize = Screen.height / 15;
		if ( GUI.Button( new Rect( Screen.width /1.95f, (Screen.height / 2), (Screen.width / 2.3f), (Screen.height/7) ), stroka, on ) ) {
			startTex2.OnMDown();
		}

	}
	void Awake() {
		startTex2 = GameObject.Find("Texture2").GetComponent<button_timed>();
	}
}
