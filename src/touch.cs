/*
 * On wake, sets dontTouch on the ScoreHolder's score component to true.
 */
using UnityEngine;

public class touch : MonoBehaviour {
	score toScoreTouch;

	void Awake(){
		toScoreTouch = GameObject.Find("ScoreHolder").GetComponent<score>();
		toScoreTouch.dontTouch = true;
	}

}
