using UnityEngine;

public class mainMusicOn : MonoBehaviour {
	GameObject offMusic;
	
	/// <summary>
	/// Starts the menu music only if it is not already playing, so going back to the menu does not
	/// restart the track.
	/// </summary>
	void Awake () {
		offMusic = GameObject.Find("MusicSource");
		if(!offMusic.audio.isPlaying){offMusic.audio.Play();}
	}
}
