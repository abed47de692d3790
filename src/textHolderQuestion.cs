/*
 * Draws stroka in a wide box on every GUI pass; strings over 90 characters get a smaller font,
 * height/20 instead of height/15.
 */
using UnityEngine;

public class textHolderQuestion : MonoBehaviour {
	public GUIStyle on;

	public string stroka;

		
	void OnGUI() {
		if (stroka.Length > 90) {
			on.fontSize = Screen.height / 20;
		}
		else {
			on.fontSize = Screen.height / 15;
		}

		GUI.Box( new Rect( Screen.width /18, (Screen.height / 3.5f), (Screen.width / 1.12f), (Screen.height/6) ), stroka, on );
	}
}
