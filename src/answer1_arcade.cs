/*
 * Draws the upper-left answer button and forwards each click to the button_arcade on Texture1.
 */
using UnityEngine;
 
public class answer1_arcade : MonoBehaviour {
	button_arcade startTex1;
	public GUIStyle on;
	public string stroka;
	void OnGUI() 
	{
		// Sizes scale with the screen; at 1080 pixels high the font is 72 and the button about 154
		// high.
		on.fontSize = Screen.height / 15;
		if (GUI.Button(new Rect(Screen.width / 18, Screen.height /2, Screen.width / 2.3F, Screen.height / 7), stroka, on)) 
		{
    	startTex1.OnMDown();
		}
	}
	void Awake() 
	{
		startTex1 = GameObject.Find("Texture1").GetComponent<button_arcade>();
	}
}
