/*
 * A one-second countdown that sets arcade_mode on ScoreHolder's score and loads level 10 once it
 * passes zero.
 */
using UnityEngine;

public class timer_arc_rus : MonoBehaviour {
	score toScoreMode;
	[HideInInspector]
	public GUIText aCurrentText;
	[HideInInspector]
	public int n = 16;
	
	void Start () {
		toScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();
		aCurrentText = GetComponent<GUIText>();
		aCurrentText.fontSize = Screen.height/10;
		InvokeRepeating("TimeOut", 0, 1);
	}
	
	void TimeOut(){
		// The display runs 16 down to 0; only after 0 is shown does n become -1 and end the round.
		aCurrentText.text = string.Empty+n;
		n--;
	}
	
	void Update(){
		if(n < 0){
			toScoreMode.arcade_mode = true;
			Application.LoadLevel(10);
		}
	}
}
