/*
 * Start builds one arcade question on the Russian-language screen. It reads the next row index
 * from toArrayNull.norepeatAT and puts column 0 of that contentAT_rus row into the question text.
 * It then deals columns 1 to 4 to the four answer labels in random order. Each Texture button's
 * rndm records which column its label displays. nQuest and aT are incremented per call, so
 * repeated calls step through successive questions and rows.
 */
using UnityEngine;

public class quest_arc_rus : MonoBehaviour {
	
	/// <summary>
	/// Slot i holds the content column shown on answer label i+1.
	/// </summary>
	int[] rndA = new int [4];
	public int nQuest;
	string toQuestNum;
	int aT;
	toArrayNull toAN;
	textHolderQuestion toGUItext;
	answer1_arcade_rus toGUIanswer1;
	answer2_arcade_rus toGUIanswer2;
	answer3_arcade_rus toGUIanswer3;
	answer4_arcade_rus toGUIanswer4;
	contentAT_rus contentat;
	int rnd;
	
	button_arcade_rus toAnswer1;
	button_arcade_rus toAnswer2;
	button_arcade_rus toAnswer3;
	button_arcade_rus toAnswer4;
	
	public void Start () {		
		toAN = GameObject.Find("tittle_ArcadeMode").GetComponent<toArrayNull>();
		toGUItext = GetComponent<textHolderQuestion>();
		        
		
		nQuest++;
		toQuestNum = "Вопрос №"+nQuest+"/15";
		GameObject.Find("question_num").guiText.fontSize = Screen.height/20;
		GameObject.Find("question_num").guiText.text = toQuestNum;
		
		
		toAnswer1 = GameObject.Find("Texture1").GetComponent<button_arcade_rus>();
		toAnswer2 = GameObject.Find("Texture2").GetComponent<button_arcade_rus>();
		toAnswer3 = GameObject.Find("Texture3").GetComponent<button_arcade_rus>();
		toAnswer4 = GameObject.Find("Texture4").GetComponent<button_arcade_rus>();
		
		contentat = GetComponent<contentAT_rus>();
		
		toGUIanswer1 = GameObject.Find("answer1").GetComponent<answer1_arcade_rus>();
		toGUIanswer2 = GameObject.Find("answer2").GetComponent<answer2_arcade_rus>();
		toGUIanswer3 = GameObject.Find("answer3").GetComponent<answer3_arcade_rus>();
		toGUIanswer4 = GameObject.Find("answer4").GetComponent<answer4_arcade_rus>();
		
		
		
		// Integer Random.Range never returns 5, so draws are 1 to 4. Rejecting repeats yields all
		// four columns once, for example {2,4,1,3}.
		rndA[0] = Random.Range(1, 5);
		rndA[1] = Random.Range(1, 5);
		while(rndA[1] == rndA[0])
			rndA[1] = Random.Range(1, 5);
		rndA[2] = Random.Range(1, 5);
		while(rndA[2] == rndA[0] || rndA[2] == rndA[1])
			rndA[2] = Random.Range(1, 5);
		rndA[3] = Random.Range(1, 5);
		while(rndA[3] == rndA[0] || rndA[3] == rndA[1] || rndA[3] == rndA[2])
			rndA[3] = Random.Range(1, 5);
		
		// This indexing needs aT to be less than the length of norepeatAT.
		rnd = toAN.norepeatAT[aT];
		
		toGUItext.stroka = contentat.AT[rnd,0];
		aT++;
		
		toGUIanswer1.stroka = contentat.AT[rnd, rndA[0]];
		toGUIanswer2.stroka = contentat.AT[rnd, rndA[1]];
		toGUIanswer3.stroka = contentat.AT[rnd, rndA[2]];
		toGUIanswer4.stroka = contentat.AT[rnd, rndA[3]];
		
		toAnswer1.rndm = rndA[0];
		toAnswer2.rndm = rndA[1];
		toAnswer3.rndm = rndA[2];
		toAnswer4.rndm = rndA[3];
	}
	
	void Update () {
		
	}
}
