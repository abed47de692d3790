/*
 * Draws the lower-right answer button and forwards each click to the button_arcade_rus on
 * Texture4.
 */
using UnityEngine;
 
public class answer4_arcade_rus : MonoBehaviour {
	button_arcade_rus startTex4;
	public GUIStyle on;
	public string stroka;
	void Awake() 
	{
		startTex4 = GameObject.Find("Texture4").GetComponent<button_arcade_rus>();
	}
 
	void OnGUI() 
	{
		// Right column and lower row, at about (985, 735) pixels on a 1920 by 1080 screen.
		on.fontSize = Screen.height / 15;
		if (GUI.Button(new Rect(Screen.width /1.95F, Screen.height /1.47F, Screen.width / 2.3F, Screen.height / 7), stroka, on)) 
		{
			startTex4.OnMDown();
		}
	}
}
