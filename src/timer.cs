/*
 * Shows a countdown once per second, starting at 61. After 0 has been shown, n drops to -1 and
 * Update sets timed_mode and loads scene 5.
 */
using UnityEngine;

public class timer : MonoBehaviour {
	[HideInInspector]
	public GUIText aCurrentText;
	int n = 61;
	private score toScoreMode;
	void Start () {
		aCurrentText = GetComponent<GUIText>();
		aCurrentText.fontSize = Screen.height/10;
		InvokeRepeating("TimeOut", 0.0f, 1.0f);
		toScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();
	}

	void TimeOut()
	{
		aCurrentText.text = string.Empty + n;
		n--;
	}

	void Update()
	{
		if(n<0)
		{
			toScoreMode.timed_mode = true;
			Application.LoadLevel(5);
		}
	}
}
