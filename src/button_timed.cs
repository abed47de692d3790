/*
 * Handles a press on one of the four answer textures in timed mode. A button whose rndm is 1 adds
 * 1000 to the shared tim score and shows the right texture; any other value plays the wrong sound
 * and shows error. The dontTouch flag on the shared ScoreHolder locks every button until
 * BlockWait, one second later, either loads scene 5 after a wrong answer or resets the texture and
 * asks quest_tim for the next question.
 */
using UnityEngine; 
using System.Collections;

public class button_timed : MonoBehaviour {

	[HideInInspector]
	public GUITexture aCurrentTexture;
	private score toScoreDontTouch;

	public Texture right;
	public Texture error;
	public Texture answer;

	private quest_tim toQuest;
	private score toScore;
	private score toScoreMode;
	
	[HideInInspector]
	public int rndm;

	IEnumerator BlockWait()
	{
		yield return new WaitForSeconds(1.0f);
		toScoreDontTouch.dontTouch = true;
		// The displayed texture is the only record of whether this press was wrong.
		if(aCurrentTexture.texture == error)
		{
			toScoreMode.timed_mode = true;
			Application.LoadLevel(5);
		}
		else
		{
			aCurrentTexture.texture = answer;
			// Calling Start again builds the next question, because quest_tim keeps its counters
			// between calls.
			toQuest.Start();
		}
	}

	public void OnMDown()
	{
		if (toScoreDontTouch.dontTouch == true)
		{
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
			// The flag is cleared before the wait, so no button that shares the flag can score
			// during that second.
			toScoreDontTouch.dontTouch = false;
			StartCoroutine(BlockWait());
		}
	}

	void Start()
	{
		toScoreDontTouch = GameObject.Find("ScoreHolder").GetComponent<score>();
		toScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();
		toScore = GameObject.Find("ScoreHolder").GetComponent<score>();
		toScore.tim=0;
		toQuest = GameObject.Find("TextForQuestion").GetComponent<quest_tim>();
		aCurrentTexture = GetComponent<GUITexture>();
	}
}
