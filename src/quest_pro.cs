using UnityEngine;

/// <summary>
/// Sets up one question each time Start runs; Unity calls it once, and button_proverb calls it
/// again after each answer. Every call increments nQuest and shows "Question №n/15". It takes the
/// next row from toArrayNullP's shuffled order and puts that row's column 0 in the question box. It
/// places columns 1 to 4 on the four tiles in random order and tells each tile which column it
/// holds.
/// </summary>
public class quest_pro : MonoBehaviour {
	public int nQuest;
	
	toArrayNullP toANP;
	/// <summary>
	/// Position in the shuffled row order; it only ever grows, so each question in a run reads a
	/// different row.
	/// </summary>
	int p = 0;
	
	textHolderQuestion toGUItext;

	answer1_proverb toGUIanswer1;
	answer2_proverb toGUIanswer2;
	answer3_proverb toGUIanswer3;
	answer4_proverb toGUIanswer4;
	
	contentP contentp;
	int rnd;

	button_proverb toAnswer1;
	button_proverb toAnswer2;
	button_proverb toAnswer3;
	button_proverb toAnswer4;

	string toQuestNum;

	int[] rndA = new int[4];

	public void Start() {
		toANP = GameObject.Find("tittle_ArcadeMode").GetComponent<toArrayNullP>();
		toGUItext = GetComponent<textHolderQuestion>();
		nQuest ++;
		toQuestNum = "Question №" + nQuest + "/15";
		GameObject.Find("question_num").guiText.fontSize = Screen.height / 20;
		GameObject.Find("question_num").guiText.text = toQuestNum;
		toAnswer1 = GameObject.Find("Texture1").GetComponent<button_proverb>();
		toAnswer2 = GameObject.Find("Texture2").GetComponent<button_proverb>();
		toAnswer3 = GameObject.Find("Texture3").GetComponent<button_proverb>();
		toAnswer4 = GameObject.Find("Texture4").GetComponent<button_proverb>();

		contentp = GetComponent<contentP>();

		toGUIanswer1 = GameObject.Find("answer1").GetComponent<answer1_proverb>();
		toGUIanswer2 = GameObject.Find("answer2").GetComponent<answer2_proverb>();
		toGUIanswer3 = GameObject.Find("answer3").GetComponent<answer3_proverb>();
		toGUIanswer4 = GameObject.Find("answer4").GetComponent<answer4_proverb>();
	
		// Integer Random.Range excludes its upper bound, so each draw is 1 to 4. The loops redraw
		// until the four values form a permutation such as 3,1,4,2, so every column appears on
		// exactly one tile.
		rndA[0] = Random.Range(1,5);

		rndA[1] = Random.Range(1,5);
		while (rndA[1] == rndA[0]) rndA[1] = Random.Range(1,5);

		rndA[2] = Random.Range(1,5);
		while ((rndA[2] == rndA[0]) || (rndA[2] == rndA[1])) rndA[2] = Random.Range(1,5);

		rndA[3] = Random.Range(1,5);
		while ((rndA[3] == rndA[0]) || (rndA[3] == rndA[1]) || (rndA[3] == rndA[2])) rndA[3] = Random.Range(1,5);

		rnd = toANP.norepeatP[p];
		toGUItext.stroka = contentp.P[rnd, 0];
		p++;

		toGUIanswer1.stroka = contentp.P[rnd, rndA[0]];
		toGUIanswer2.stroka = contentp.P[rnd, rndA[1]];
		toGUIanswer3.stroka = contentp.P[rnd, rndA[2]];
		toGUIanswer4.stroka = contentp.P[rnd, rndA[3]];
		
		toAnswer1.rndm = rndA[0];
		toAnswer2.rndm = rndA[1];
		toAnswer3.rndm = rndA[2];
		toAnswer4.rndm = rndA[3];


	}
	void Update () {

	}
}
