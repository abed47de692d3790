/*
 * Draws the lower-left answer button and forwards each click to the button_arcade on Texture3.
 */
using UnityEngine;
 
public class answer3_arcade : MonoBehaviour {
	button_arcade startTex3;
	public GUIStyle on;
	public string stroka;
void Awake() 
{
	startTex3 = GameObject.Find("Texture3").GetComponent<button_arcade>();
}
 
	void OnGUI() 
	{
	// A top of height/1.47 places this row lower, at about 735 on a 1080-high screen.
	on.fontSize = Screen.height / 15;
	if (GUI.Button(new Rect(Screen.width / 18, Screen.height /1.47F, Screen.width / 2.3F, Screen.height / 7), stroka, on)) 
	{
			startTex3.OnMDown();
		}
	}
}
