using UnityEngine;

public class toArrayNullP : MonoBehaviour {
	int k = 0;
	int t = 0;
	public int[] norepeatP = new int[50];

	void Start() {

		for (int o = 0; o < 50; o++) {
			norepeatP[o] = o;
		}

		// Swaps each slot with a random one; Range(0,50) is exclusive at the top, so any index can be
		// chosen.
		for (int i = 0; i < 50; i++) {
			k = Random.Range(0,50);
			t = norepeatP[i];
			norepeatP[i] = norepeatP[k];
			norepeatP[k] = t;
			

		}
	}
}
