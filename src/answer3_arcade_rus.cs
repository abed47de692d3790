/*
 * Draws the lower-left answer button and forwards each click to the button_arcade_rus on Texture3.
 */
using UnityEngine;
 
public class answer3_arcade_rus : MonoBehaviour {
	button_arcade_rus startTex3;
	public GUIStyle on;
	public string stroka;
	void Awake() 
	{
		startTex3 = GameObject.Find("Texture3").GetComponent<button_arcade_rus>();
	}
 
	void OnGUI() 
	{
		// The top of height/1.47 puts this row at about 735 pixels on a 1080-high screen.
		on.fontSize = Screen.height / 15;
		if (GUI.Button(new Rect(Screen.width / 18, Screen.height /1.47F, Screen.width / 2.3F, Screen.height / 7), stroka, on)) 
		{
			startTex3.OnMDown();
		}
	}
}
