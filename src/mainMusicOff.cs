/*
 * On wake, stops MusicSource's audio and plays MusicSourceGameOver's audio instead.
 */
using UnityEngine;

public class mainMusicOff : MonoBehaviour {
	GameObject offMusic;
	GameObject onMusic;
	
	void Awake () {
		offMusic = GameObject.Find("MusicSource");
		offMusic.audio.Stop();
		onMusic = GameObject.Find("MusicSourceGameOver");
		onMusic.audio.Play();
	}
}
