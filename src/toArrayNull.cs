using UnityEngine;

public class toArrayNull : MonoBehaviour
{
	public int[] norepeatAT = new int[100];
	private int k;
	private int t;
	void Start()
	{
		// Filling the pool with 0 to 99 and then swapping gives a no-repeat order for the question
		// indices.
		for (int i = 0; i<100; i++)
			norepeatAT[i]=i;
		for(int i = 0; i<100; i++)
		{
			// The integer Range excludes its top, so 100 lets every position be chosen.
			k = Random.Range(0,100);
			t = norepeatAT[i];
			norepeatAT[i] = norepeatAT[k];
			norepeatAT[k] = t;
		}
	}
}
