/*
 * Builds one timed-mode question per call. It takes the next row index from toArrayNull's shuffled
 * array and writes column 0 of that row to the question text. It puts columns 1 to 4, in random
 * order, into the four answer labels and stores on each button the column that button shows.
 * button_timed calls Start again after each correct answer, and nQuest and aT persist between
 * calls, so each call moves on by one question and one row.
 */
using UnityEngine;

public class quest_tim : MonoBehaviour {
	private int rnd;
	private button_timed toAnswer1;
	private button_timed toAnswer2;
	private button_timed toAnswer3;
	private button_timed toAnswer4;
	private int nQuest;
	private string toQuestNum;
	int aT;
	private toArrayNull toAN;
	private int[] rndA = new int[4];
	private textHolderQuestion toGUItext;
	private answer1_timed toGUIanswer1;
	private answer2_timed toGUIanswer2;
	private answer3_timed toGUIanswer3;
	private answer4_timed toGUIanswer4;
	private contentAT contentat;
	
	public void Start() {
		toAN = GameObject.Find("tittle_ArcadeMode").GetComponent<toArrayNull>();
		toGUItext = GetComponent<textHolderQuestion>();
		// On the first call this gives "Question №1".
		nQuest++;
		toQuestNum = "Question №" + nQuest;
		GameObject.Find("question_num").guiText.fontSize = Screen.height/20;
		GameObject.Find("question_num").guiText.text = toQuestNum;
		// The integer Range excludes its top, so each draw lies from 1 to 4. The rejection loops
		// below redraw until rndA is a permutation of 1 to 4, for example 3,1,4,2.
		rndA[0] = Random.Range(1, 5);
		rndA[1] = Random.Range(1, 5);
		while(rndA[1]==rndA[0])
		{rndA[1] = Random.Range(1, 5);}
		rndA[2] = Random.Range(1, 5);
		while(rndA[2]==rndA[0] || rndA[2]==rndA[1])
		{rndA[2] = Random.Range(1, 5);}
		rndA[3] = Random.Range(1, 5);
		while(rndA[3]==rndA[0] || rndA[3]==rndA[1] || rndA[3]==rndA[2])
		{rndA[3] = Random.Range(1, 5);}
		toAnswer1 = GameObject.Find("Texture1").GetComponent<button_timed>();
		toAnswer2 = GameObject.Find("Texture2").GetComponent<button_timed>();
		toAnswer3 = GameObject.Find("Texture3").GetComponent<button_timed>();
		toAnswer4 = GameObject.Find("Texture4").GetComponent<button_timed>();
		contentat = GetComponent<contentAT>();
		// aT steps through the shuffled array, so successive questions take successive rows.
		rnd = toAN.norepeatAT[aT];
		toGUItext.stroka = contentat.AT[rnd, 0];
		
		aT++;
		toGUIanswer1 = GameObject.Find("answer1").GetComponent<answer1_timed>();
		toGUIanswer2 = GameObject.Find("answer2").GetComponent<answer2_timed>();
		toGUIanswer3 = GameObject.Find("answer3").GetComponent<answer3_timed>();
		toGUIanswer4 = GameObject.Find("answer4").GetComponent<answer4_timed>();
		toGUIanswer1.stroka = contentat.AT[rnd,rndA[0]];
		toGUIanswer2.stroka = contentat.AT[rnd,rndA[1]];
		toGUIanswer3.stroka = contentat.AT[rnd,rndA[2]];
		toGUIanswer4.stroka = contentat.AT[rnd,rndA[3]];
		
		// Column 1 is the answer that button_timed scores as correct. With rndA = 3,1,4,2,
		// Texture2 gets rndm 1 and is the right button.
		toAnswer1.rndm = rndA[0];
		toAnswer2.rndm = rndA[1];
		toAnswer3.rndm = rndA[2];
		toAnswer4.rndm = rndA[3];
	}

	void Update() {
	}
}
