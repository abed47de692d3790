/*
 * Does the same job as button_timed for the Russian timed scene. A press scores 1000 when rndm is
 * 1 and locks all buttons through the shared dontTouch flag. One second later, BlockWait either
 * loads scene 10 after a wrong answer or restores the answer texture and calls
 * quest_tim_rus.Start, which sets up the next question.
 */
using UnityEngine; 
using System.Collections;

public class button_timed_rus : MonoBehaviour {

	[HideInInspector]
	public GUITexture aCurrentTexture;
	private score toScoreDontTouch;
	
	public Texture right;
	public Texture error;
	public Texture answer;
	
	private quest_tim_rus toQuest;
	private score toScore;
	private score toScoreMode;
	
	[HideInInspector]
	public int rndm;
	
	IEnumerator BlockWait()
	{
		yield return new WaitForSeconds(1.0f);
		toScoreDontTouch.dontTouch = true;
		if(aCurrentTexture.texture == error)
		{
			toScoreMode.timed_mode = true;
			Application.LoadLevel(10);
		}
		else
		{
			aCurrentTexture.texture = answer;
			toQuest.Start();
		}
	}
	
	public void OnMDown()
	{
		if (toScoreDontTouch.dontTouch == true)
		{
			// rndm comes from quest_tim_rus, and the value 1 marks the button that shows column 1
			// of the question row.
			if(rndm == 1)
			{
				toScore.tim+=1000;
				GameObject.Find("button_correct").audio.Play();	
				aCurrentTexture.texture = right;
			}
			else
			{
				GameObject.Find("button_wrong").audio.Play();
				aCurrentTexture.texture = error;
			}
			toScoreDontTouch.dontTouch = false;
			StartCoroutine(BlockWait());
		}
	}
	
	void Start()
	{
		toScoreDontTouch = GameObject.Find("ScoreHolder").GetComponent<score>();
		toScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();
		toScore = GameObject.Find("ScoreHolder").GetComponent<score>();
		// The tim score is reset to zero whenever a button starts, so each run begins from zero.
		toScore.tim=0;
		toQuest = GameObject.Find("TextForQuestion").GetComponent<quest_tim_rus>();
		aCurrentTexture = GetComponent<GUITexture>();
	}
}
