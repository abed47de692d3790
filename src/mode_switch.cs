/*
 * Sets this GUITexture to the picture for whichever mode flag is set on the shared ScoreHolder
 * score object, clearing each flag it reads.
 */
using UnityEngine;

public class mode_switch : MonoBehaviour {
	score fromScoreMode;
	[HideInInspector]public GUITexture aCurrentTexture;
	public Texture arcade,timed,proverb;

	// Use this for initialization
	void Start () {
		aCurrentTexture = GetComponent<GUITexture>();	
		fromScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();
		// If more than one flag is set, the last matching line wins.
		if(fromScoreMode.arcade_mode){aCurrentTexture.texture = arcade; fromScoreMode.arcade_mode=false;}
		if(fromScoreMode.timed_mode){aCurrentTexture.texture = timed; fromScoreMode.timed_mode=false;}
		if(fromScoreMode.proverb_mode){aCurrentTexture.texture = proverb; fromScoreMode.proverb_mode=false;}
	}
}
