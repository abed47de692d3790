/*
 * Judges a click on one of four answer tiles. While ScoreHolder's shared dontTouch flag is true, a
 * click marks the tile right or wrong, adds to pro and clears the flag, which blocks further
 * clicks. One second later BlockWait sets the flag again and resets timer_pro_rus. It then loads
 * scene 10 after question 15, or calls quest_pro_rus.Start for the next question.
 */
using UnityEngine;
using System.Collections;

public class button_proverb_rus : MonoBehaviour {
	
	score toScoreDontTouch;

	public Texture right;
	public Texture error;
	public Texture answer;

	score toScoreMode;
	quest_pro_rus toQuest;
	score toScore;
	timer_pro_rus resetTimer;

	/// <summary>
	/// Answer column shown on this tile, set by quest_pro_rus; the value 1 marks the correct
	/// answer, since that column is the right one.
	/// </summary>
	[HideInInspector]public int rndm;

	[HideInInspector]public GUITexture aCurrentTexture;

	IEnumerator BlockWait() {
		yield return new WaitForSeconds(1f);

		toScoreDontTouch.dontTouch = true;
		if (aCurrentTexture.texture == error) {
			toScore.x = 1000;
			aCurrentTexture.texture = answer;
			resetTimer.n = 15;
			if (toQuest.nQuest == 15) {
				toScoreMode.proverb_mode = true;
				Application.LoadLevel(10);
			} else toQuest.Start();
			
						
		} else {
			aCurrentTexture.texture = answer;
			resetTimer.n = 15;
			if (toQuest.nQuest == 15) {
				toScoreMode.proverb_mode = true;
				Application.LoadLevel(10);
			} else toQuest.Start();
	
		}
	}


	public void OnMDown() {
		if (toScoreDontTouch.dontTouch) {
			// Example: starting from x=1000, the first right answer gives pro 1000. The next makes
			// x 1000/100*20+1000=1200 and pro 2200. A wrong answer resets x to 1000, which is
			// below prom, so the next right answer adds a flat 1000 again.
			if (rndm == 1) { if ((toScore.pro < 1000) || (toScore.x < toScore.prom)) {
						toScore.pro += 1000;
						toScore.prom = 0;
					} else {
						toScore.x = toScore.x / 100 * 20 + toScore.x;
						toScore.prom = toScore.x;
						toScore.pro = toScore.pro + toScore.x;
					}

					GameObject.Find("button_correct").audio.Play();
					aCurrentTexture.texture = right;

			} else {
				GameObject.Find("button_wrong").audio.Play();
				aCurrentTexture.texture = error;
				
			}
			toScoreDontTouch.dontTouch = false;
			StartCoroutine( BlockWait() );

		}
	}
	void Start() {
		toScoreDontTouch = GameObject.Find("ScoreHolder").GetComponent<score>();

		toScoreMode = GameObject.Find("ScoreHolder").GetComponent<score>();
		
		toScore = GameObject.Find("ScoreHolder").GetComponent<score>();
		toScore.pro = 0;
		toScore.x = 1000;

		toQuest = GameObject.Find("TextForQuestion").GetComponent<quest_pro_rus>();
		
		aCurrentTexture = GetComponent<GUITexture>();
		resetTimer = GameObject.Find("Timer").GetComponent<timer_pro_rus>();

	}
	
}
