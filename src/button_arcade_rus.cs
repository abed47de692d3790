/*
 * Handles one answer tile in the Russian arcade quiz. A click scores or marks an error, blocks
 * input for a second, and then resets the tile and the timer. It then moves to the next question,
 * or sets the arcade flag and loads scene 10 after question 15. The score state and the input lock
 * are shared through the score component on ScoreHolder.
 */
using UnityEngine;
using System.Collections;
 
public class button_arcade_rus : MonoBehaviour {
	score toScoreDontTouch;
	public Texture right;
	public Texture error;
	public Texture answer;
	score toScoreMode;
	quest_arc_rus toQuest;
	score toScore;
	timer_arc_rus resetTimer;
	[HideInInspector]
	public int rndm;
	[HideInInspector]
	public GUITexture aCurrentTexture;
	
	/// <summary>
	/// After a wrong answer, x goes back to 1000, which ends the bonus streak; both branches then
	/// restore the tile and set the timer to 15.
	/// </summary>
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
				Application.LoadLevel(10);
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
				Application.LoadLevel(10);
			}
			else
			{
				toQuest.Start();
			}
		}
		
	}
	
	public void OnMDown () 
	{
		// Input is accepted only while dontTouch is true, and it stays false for one second after
		// any click.
		Debug.Log(toScoreDontTouch.dontTouch);
		if (toScoreDontTouch.dontTouch)
		{
			if (rndm == 1)
			{
				// A flat 1000 is added while arc is under 1000 or after x was reset below prom.
				// For example, after a miss x is 1000 and prom is 1440, so the next correct answer
				// adds 1000 and sets prom to 0.
				if (toScore.arc < 1000 || toScore.x < toScore.prom)
				{
					toScore.arc = toScore.arc + 1000;
					toScore.prom=0;
				}
				else
				{
					// In a streak, x grows by 20 percent per answer: 1000 becomes 1200, then 1440,
					// and each new x is added to arc.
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
			
			
			// Input stays locked until BlockWait finishes.
			toScoreDontTouch.dontTouch=false;
			StartCoroutine (BlockWait ());
		}
	}
	void Start () 
	{
		// All three fields point at the same score component.
		toScoreDontTouch = GameObject.Find("ScoreHolder").GetComponent<score>();
		toScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();	
		toScore = GameObject.Find("ScoreHolder").GetComponent<score>();
		// The score is reset on each Start: arc to 0 and x to 1000.
		toScore.arc = 0;
		toScore.x = 1000;
		toQuest = GameObject.Find("TextForQuestion").GetComponent<quest_arc_rus>();
		aCurrentTexture = GetComponent<GUITexture>();
		resetTimer = GameObject.Find("Timer").GetComponent<timer_arc_rus>();
	}
}
