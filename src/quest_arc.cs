/*
 * Start sets up one arcade question. It takes the next row index from toArrayNull.norepeatAT and
 * shows column 0 of that contentAT row as the question. It then spreads columns 1 to 4 over the
 * four answer labels in shuffled order. Each Texture button gets, in rndm, the column its label
 * shows. Start advances the fields nQuest and aT, so each call moves on to the next question.
 */
using UnityEngine;

public class quest_arc : MonoBehaviour {
	
	/// <summary>
	/// These are the shuffled answer columns: slot i holds the contentAT column shown on answer
	/// label i+1.
	/// </summary>
	int[] rndA = new int [4];
	public int nQuest;
	string toQuestNum;
	int aT;
	toArrayNull toAN;
	textHolderQuestion toGUItext;
	answer1_arcade toGUIanswer1;
	answer2_arcade toGUIanswer2;
	answer3_arcade toGUIanswer3;
	answer4_arcade toGUIanswer4;
	contentAT contentat;
	int rnd;
	
	button_arcade toAnswer1;
	button_arcade toAnswer2;
	button_arcade toAnswer3;
	button_arcade toAnswer4;
	
	public void Start () {		
		toAN = GameObject.Find("tittle_ArcadeMode").GetComponent<toArrayNull>();
		toGUItext = GetComponent<textHolderQuestion>();
		
		
		// The counter rises from its previous value, so 0 becomes 1 and the label reads "Question
		// №1/15".
		nQuest++;
		toQuestNum = "Question №"+nQuest+"/15";
		GameObject.Find("question_num").guiText.fontSize = Screen.height/20;
		GameObject.Find("question_num").guiText.text = toQuestNum;
		
		
		toAnswer1 = GameObject.Find("Texture1").GetComponent<button_arcade>();
		toAnswer2 = GameObject.Find("Texture2").GetComponent<button_arcade>();
		toAnswer3 = GameObject.Find("Texture3").GetComponent<button_arcade>();
		toAnswer4 = GameObject.Find("Texture4").GetComponent<button_arcade>();
	
		contentat = GetComponent<contentAT>();
		
		toGUIanswer1 = GameObject.Find("answer1").GetComponent<answer1_arcade>();
		toGUIanswer2 = GameObject.Find("answer2").GetComponent<answer2_arcade>();
		toGUIanswer3 = GameObject.Find("answer3").GetComponent<answer3_arcade>();
		toGUIanswer4 = GameObject.Find("answer4").GetComponent<answer4_arcade>();
		
		
		
		// Random.Range with int arguments excludes the upper bound, so each draw is 1 to 4.
		// Redrawing on any repeat leaves the four slots as a permutation, for example {3,1,4,2}.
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
		
		// aT must stay below the length of norepeatAT, or this lookup throws.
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
