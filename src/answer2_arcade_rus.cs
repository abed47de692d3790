/*
 * Draws the upper-right answer button and forwards each click to the button_arcade_rus on
 * Texture2.
 */
using UnityEngine;
 
public class answer2_arcade_rus : MonoBehaviour {
	button_arcade_rus startTex2;
	public GUIStyle on;
	public string stroka;
	void Awake() 
	{
	startTex2 = GameObject.Find("Texture2").GetComponent<button_arcade_rus>();
	}
 
	void OnGUI() 
	{
		// The left edge sits just past the centre, about 985 pixels on a 1920-wide screen.
		on.fontSize = Screen.height / 15;
		if (GUI.Button(new Rect(Screen.width /1.95F, Screen.height /2, Screen.width / 2.3F, Screen.height / 7), stroka, on)) 
		{
			startTex2.OnMDown();
		}
	}
}
