/*
 * Works the same way as quest_tim but for the Russian scene, using contentAT_rus rows, the _rus
 * answer labels and button_timed_rus buttons. On each call it shows the next row from
 * toArrayNull's shuffled array. Column 0 of that row goes to the question text, and columns 1 to
 * 4, shuffled, go to the four answers. nQuest and aT are kept between calls, because
 * button_timed_rus calls Start again for every new question.
 */
using UnityEngine;

public class quest_tim_rus : MonoBehaviour 
{
	private int rnd;
	private button_timed_rus toAnswer1;
	private button_timed_rus toAnswer2;
	private button_timed_rus toAnswer3;
	private button_timed_rus toAnswer4;
	private int nQuest;
	private string toQuestNum;
	int aT;
	private toArrayNull toAN;
	private int[] rndA = new int[4];
	private textHolderQuestion toGUItext;
	private answer1_timed_rus toGUIanswer1;
	private answer2_timed_rus toGUIanswer2;
	private answer3_timed_rus toGUIanswer3;
	private answer4_timed_rus toGUIanswer4;
	private contentAT_rus contentat;
	
	public void Start() {
		toAN = GameObject.Find("tittle_ArcadeMode").GetComponent<toArrayNull>();
		toGUItext = GetComponent<textHolderQuestion>();
		nQuest++;
		toQuestNum = "Вопрос №" + nQuest;
		GameObject.Find("question_num").guiText.fontSize = Screen.height/20;
		GameObject.Find("question_num").guiText.text = toQuestNum;
		// Random.Range(1, 5) yields 1 to 4. Each later draw is repeated until it differs from the
		// earlier ones, which turns rndA into a permutation of the four answer columns.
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
		toAnswer1 = GameObject.Find("Texture1").GetComponent<button_timed_rus>();
		toAnswer2 = GameObject.Find("Texture2").GetComponent<button_timed_rus>();
		toAnswer3 = GameObject.Find("Texture3").GetComponent<button_timed_rus>();
		toAnswer4 = GameObject.Find("Texture4").GetComponent<button_timed_rus>();
		contentat = GetComponent<contentAT_rus>();
		// aT advances by one after each question, so row indices are used in the shuffled order
		// from toArrayNull.
		rnd = toAN.norepeatAT[aT];
		toGUItext.stroka = contentat.AT[rnd, 0];
		
		aT++;
		toGUIanswer1 = GameObject.Find("answer1").GetComponent<answer1_timed_rus>();
		toGUIanswer2 = GameObject.Find("answer2").GetComponent<answer2_timed_rus>();
		toGUIanswer3 = GameObject.Find("answer3").GetComponent<answer3_timed_rus>();
		toGUIanswer4 = GameObject.Find("answer4").GetComponent<answer4_timed_rus>();
		toGUIanswer1.stroka = contentat.AT[rnd,rndA[0]];
		toGUIanswer2.stroka = contentat.AT[rnd,rndA[1]];
		toGUIanswer3.stroka = contentat.AT[rnd,rndA[2]];
		toGUIanswer4.stroka = contentat.AT[rnd,rndA[3]];
		
		// Only the button given 1 scores when pressed. If rndA[2] is 1, for example, Texture3
		// holds the correct answer.
		toAnswer1.rndm = rndA[0];
		toAnswer2.rndm = rndA[1];
		toAnswer3.rndm = rndA[2];
		toAnswer4.rndm = rndA[3];
	}

	void Update() {
	}
}
