/*
 * Handles one arcade answer tile. A click scores or marks an error, locks input for a second, then
 * resets the tile and loads the next question, or scene 5 after question 15. The score, the input
 * lock and the mode flag all live on the score component of ScoreHolder.
 */
using UnityEngine;
using System.Collections;
 
public class button_arcade : MonoBehaviour {
	score toScoreDontTouch;
	public Texture right;
public Texture error;
public Texture answer;
	score toScoreMode;
	quest_arc toQuest;
	score toScore;
	timer_arc resetTimer;
[HideInInspector]
	public int rndm;
[HideInInspector]
	public GUITexture aCurrentTexture;
	
	IEnumerator BlockWait() {
 
		yield return new WaitForSeconds(1.0f);
		toScoreDontTouch.dontTouch=true;
		if (aCurrentTexture.texture== error)
		{
		toScore.x=1000;
		aCurrentTexture.texture = answer;
		resetTimer.n=15;
		if (toQuest.nQuest == 15)
		{
		toScoreMode.arcade_mode=true;
		Application.LoadLevel(5);
		}
		else
		{
		toQuest.Start();
		}
		}
	else
	{
			aCurrentTexture.texture = answer;
			resetTimer.n=15;
			if (toQuest.nQuest == 15)
		{
		toScoreMode.arcade_mode=true;
		Application.LoadLevel(5);
		}
		else
		{
		toQuest.Start();
		}
	}
	
	}
	
	public void OnMDown () 
	{
		// A true dontTouch means input is open; it is cleared below and set again by BlockWait, so
		// clicks during that second are ignored.
		if (toScoreDontTouch.dontTouch)
		{
			if (rndm == 1)
			{
				// Starting from arc 0 and x 1000, the first correct answer adds a flat 1000 and
				// sets prom to 0. The next one raises x to 1200 and arc to 2200, then x to 1440
				// and arc to 3640.
				if (toScore.arc < 1000 || toScore.x < toScore.prom)
				{
					toScore.arc = toScore.arc + 1000;
toScore.prom=0;
				}
else
{
// Each bonus raises x by 20 percent, and prom records x so a later reset to 1000 falls below it.
toScore.x = toScore.x/100*20 + toScore.x;
toScore.prom = toScore.x;
	toScore.arc = toScore.arc + toScore.x;
}
				GameObject.Find("button_correct").audio.Play();
				aCurrentTexture.texture = right;

			}
			else
			{
				GameObject.Find("button_wrong").audio.Play();
				aCurrentTexture.texture = error;
			}
			
			
			toScoreDontTouch.dontTouch=false;
			StartCoroutine (BlockWait ());
		}
	}
	void Start () 
	{
// All three fields refer to the same score component.
toScoreDontTouch = GameObject.Find("ScoreHolder").GetComponent<score>();
toScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();	
toScore = GameObject.Find("ScoreHolder").GetComponent<score>();
	// Each Start resets arc to 0 and x to 1000.
	toScore.arc = 0;
	toScore.x = 1000;
	toQuest = GameObject.Find("TextForQuestion").GetComponent<quest_arc>();
		aCurrentTexture = GetComponent<GUITexture>();
		resetTimer = GameObject.Find("Timer").GetComponent<timer_arc>();
	}
}
