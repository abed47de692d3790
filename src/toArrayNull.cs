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
			// The integer Range excludes 99, so position 99 is only reached by swapping.
			k = Random.Range(0,99);
			t = norepeatAT[i];
			norepeatAT[i] = norepeatAT[k];
			norepeatAT[k] = t;
		}
	}
}
