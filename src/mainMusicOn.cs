/*
 * Starts MusicSource audio on wake unless already playing, avoiding a restart.
 */
using UnityEngine;

public class mainMusicOn : MonoBehaviour {
	GameObject onMusic;
	
	void Awake () {
		onMusic = GameObject.Find("MusicSource");
		if(!onMusic.audio.isPlaying){onMusic.audio.Play();}
	}
}
