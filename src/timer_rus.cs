/*
 * Shows a countdown for the Russian timed scene, starting at 61 and falling by one each second.
 * Once n goes below 0, Update sets timed_mode and loads scene 10.
 */
using UnityEngine;

public class timer_rus : MonoBehaviour {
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
			Application.LoadLevel(10);
		}
	}
}
