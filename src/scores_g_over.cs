/*
 * Shows the last score of whichever mode flag is set on the shared ScoreHolder score object, and
 * reveals the New_Best_Score! object, hidden in Awake, when that score equals the stored best for
 * the mode.
 */
using UnityEngine;

public class scores_g_over : MonoBehaviour {

	[HideInInspector]public GUIText aCurrentText;
	score fromScoreMode;
	GameObject NBS;

	void Awake () {
		NBS = GameObject.Find("New_Best_Score!");
		NBS.SetActive(false);
	}

	// Use this for initialization
	void Start () {
		aCurrentText = GetComponent<GUIText>();
		
		// Font size tracks screen height: a 1080-pixel screen gives 108.
		aCurrentText.fontSize = Screen.height / 10;
		
		fromScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();
		if(fromScoreMode.arcade_mode){aCurrentText.text = ""+fromScoreMode.arc; 
			if(fromScoreMode.arc==fromScoreMode.arcBest){NBS.SetActive(true);}
		}
		if(fromScoreMode.timed_mode){aCurrentText.text = ""+fromScoreMode.tim;
			if(fromScoreMode.tim==fromScoreMode.timBest){NBS.SetActive(true);}
		}
		if(fromScoreMode.proverb_mode){aCurrentText.text = ""+fromScoreMode.pro;
			if(fromScoreMode.pro==fromScoreMode.proBest){NBS.SetActive(true);}
		}
	}
}
