/*
 * Counts down once a second in this GUIText, showing n before decrementing it; button_proverb
 * resets n to 15 after each answer. When n drops below 0, Update sets proverb_mode and loads scene
 * 5.
 */
using UnityEngine;

public class timer_pro : MonoBehaviour {
	score toScoreMode;

	[HideInInspector]public GUIText aCurrentText;
		
	[HideInInspector]public int n = 16;

	void Start() {
		toScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();
		aCurrentText = GetComponent<GUIText>();
		aCurrentText.fontSize = Screen.height / 10;

		InvokeRepeating("TimeOut", 0f, 1f);
	}

	void TimeOut() {
		aCurrentText.text = "" + n;
		n --;
		 
	}
	void Update() {

		if (n < 0) {
			toScoreMode.proverb_mode = true;
			Application.LoadLevel(5);
		} 
	}
}
