/*
 * Shows ScoreHolder's arc score in this GUIText at a tenth of screen height, rewriting the text
 * only when it changes.
 */
using UnityEngine;

public class scores_arc : MonoBehaviour {
	[HideInInspector]
	public GUIText aCurrentText;
	score fromScore;
	
	void Start () {
		aCurrentText = GetComponent<GUIText>();
		aCurrentText.fontSize = Screen.height/10;
		fromScore = GameObject.Find("ScoreHolder").GetComponent<score>();
	}
	void Update () {
		if(aCurrentText.text != (string.Empty+fromScore.arc))
			aCurrentText.text = string.Empty+fromScore.arc;
	}
}
