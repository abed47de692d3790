/*
 * Keeps one flag, aMusicStatus, for whether sound is on. It mutes or unmutes the audio on objects
 * found by name: the music, three button sounds and, when present, a game-over music source.
 */
using UnityEngine;

public class MenuMusicStatusScript : MonoBehaviour {
GameObject music;
GameObject click;
GameObject correct;
GameObject wrong;
GameObject musicGameOver;
public bool aMusicStatus;

void Awake() {
		music = GameObject.Find("MusicSource");
		click = GameObject.Find("button_click");
		correct = GameObject.Find("button_correct");
		wrong = GameObject.Find("button_wrong");

		// The assignment inside the if also tests whether the object was found, so a scene without
		// the game-over source simply skips it; the other four are used unchecked.
		if (musicGameOver = GameObject.Find("MusicSourceGameOver")) {
				musicGameOver.audio.mute = false;
			}

		music.audio.mute = false;
		click.audio.mute = false;
		correct.audio.mute = false;
		wrong.audio.mute = false;
		
		aMusicStatus = true;


}

public void aMusicOn() {
		aMusicStatus = true;
		music.audio.mute = false;
		click.audio.mute = false;
		correct.audio.mute = false;
		wrong.audio.mute = false;
		if (musicGameOver = GameObject.Find("MusicSourceGameOver")) {
				musicGameOver.audio.mute = false;
			}
	}
	
	public void aMusicOff() {
		aMusicStatus = false;
		music.audio.mute = true;
		click.audio.mute = true;
		correct.audio.mute = true;
		wrong.audio.mute = true;
		if (musicGameOver = GameObject.Find("MusicSourceGameOver")) {
				musicGameOver.audio.mute = true;
			}
	}
}
