/*
 * Loads scene index 11 as soon as this object awakes.
 */
using UnityEngine;

public class go : MonoBehaviour {

	void Awake() {
			Application.LoadLevel(11);
		}
}
