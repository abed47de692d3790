/*
 * Draws the upper-left answer button and sends each click, with a log line, to the
 * button_arcade_rus on Texture1.
 */
using UnityEngine;
 
public class answer1_arcade_rus : MonoBehaviour {
	button_arcade_rus startTex1;
	public GUIStyle on;
	public string stroka;
void OnGUI() 
{
		// At 1080 pixels high the font is 72 and the button about 154 pixels tall.
		on.fontSize = Screen.height / 15;
		if (GUI.Button(new Rect(Screen.width / 18, Screen.height /2, Screen.width / 2.3F, Screen.height / 7), stroka, on)) 
		{
			Debug.Log("answer");
    		startTex1.OnMDown();
		}
}
 
void Awake() 
{
	startTex1 = GameObject.Find("Texture1").GetComponent<button_arcade_rus>();
}
}
