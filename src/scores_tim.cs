/*
 * Copies the shared tim score into this text every frame, and rewrites the text only when the
 * number has changed.
 */
using UnityEngine;

public class scores_tim : MonoBehaviour 
{
[HideInInspector]
	public GUIText aCurrentText;
	private score fromScore;

	void Start()
	{
		aCurrentText = GetComponent<GUIText>();
		aCurrentText.fontSize = Screen.height/10;
		fromScore = GameObject.Find("ScoreHolder").GetComponent<score>();
	}

	void Update()
	{
		if(aCurrentText.text != string.Empty + fromScore.tim)
		{
			aCurrentText.text = string.Empty + fromScore.tim;
		}
	}
}
