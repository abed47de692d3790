using UnityEngine; 

public class answer4_timed_rus : MonoBehaviour {
private button_timed_rus startTex4;
    public GUIStyle on;
	
	void OnGUI()
	{
		// Font size tracks screen height, so on a 720-pixel screen the label is 48 px tall.
		on.fontSize = Screen.height/15;
		if (GUI.Button(new Rect(Screen.width / 1.95f, Screen.height / 1.47f, 
		                        Screen.width / 2.3f, Screen.height / 7), stroka, on))
		{
			startTex4.OnMDown();
		}
}
	public string stroka;
	void Awake()
	{
		// Clicks are forwarded to the scene object named "Texture4", which holds the fourth
		// answer's scoring state.
		startTex4= GameObject.Find("Texture4").GetComponent<button_timed_rus>();
	}
}
