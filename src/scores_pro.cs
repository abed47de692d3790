/*
 * Shows ScoreHolder's current pro score in this GUIText at a tenth of the screen height, rewriting
 * the text only when the number changes.
 */
using UnityEngine;

public class scores_pro : MonoBehaviour {
	[HideInInspector]public GUIText aCurrentText;
	score fromScore;

	void Start() {
		aCurrentText = GetComponent<GUIText>();
		aCurrentText.fontSize = Screen.height / 10;
		fromScore = GameObject.Find("ScoreHolder").GetComponent<score>();
	}
	void Update() {
		if (aCurrentText.text != "" + fromScore.pro) {
			aCurrentText.text = "" + fromScore.pro;
		}
	}
}
