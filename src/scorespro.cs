using UnityEngine;

/// <summary>
/// Shows the best proverb-mode score kept on ScoreHolder.
/// </summary>
public class scorespro : MonoBehaviour {

	[HideInInspector]public GUIText aCurrentText;
	
	score fromScore;

	// Use this for initialization
	void Start () {
			aCurrentText = GetComponent<GUIText>();
			// Font is a fifteenth of screen height, for example 60 on a 900-pixel screen.
			aCurrentText.fontSize = Screen.height / 15;
			fromScore = GameObject.Find("ScoreHolder").GetComponent<score>();
			aCurrentText.text = ""+fromScore.proBest;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
