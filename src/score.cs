using UnityEngine;

public class score : MonoBehaviour {
	public bool arcade_mode;//True в случае если включен режим Аркады
	public bool timed_mode;//То же с "теми у кого мало времени"
	public bool proverb_mode;//То же с "свахами"

	//Очки для арки
	public int x;
	public int prom; //Очки на +20%
	public int arc;//Основные очки
	public int tim;//То же для тех у кого мало времени
	public int pro;//То же для свах
	
	//Лучший результат
	public int arcBest;
	public int timBest;
	public int proBest;

	/// <summary>
	/// A shared input lock: false while an answer result is showing, so no other answer can be
	/// clicked.
	/// </summary>
	[HideInInspector]public bool dontTouch = true;
	
void Update ()//Фиксация лучшего результата
	{
		// Checked every frame, so a new best is written to PlayerPrefs as soon as it is passed,
		// not only at round end.
		if (arc > arcBest)
		{
			arcBest = arc;
			PlayerPrefs.SetInt("ArcBest", arcBest);
			PlayerPrefs.Save();
		}
		if (tim > timBest)
		{
			timBest = tim;
			PlayerPrefs.SetInt("TimBest", timBest);
			PlayerPrefs.Save();
		}
		if (pro > proBest)
		{
			proBest = pro;
			PlayerPrefs.SetInt("ProBest", proBest);
			PlayerPrefs.Save();
		}
	
	}

	void Start() {
		// Missing keys read as 0, so a first run starts with best scores of 0.
		arcBest = PlayerPrefs.GetInt("ArcBest");
		timBest = PlayerPrefs.GetInt("TimBest");
		proBest = PlayerPrefs.GetInt("ProBest");
	}

}
