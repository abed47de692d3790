/*
 * Draws an invisible button near the top-right corner. Each click flips all game sound through the
 * MenuMusicStatusScript on the same object and swaps this object's GUITexture to the matching on
 * or off picture.
 */
using UnityEngine;

public class MenuMusicScript : MonoBehaviour {

public Texture aNoMusic;
public Texture aWithMusic;
	 GUITexture aCurrentTexture;

	MenuMusicStatusScript menuMusicStatusScript;

	void Awake() {
		menuMusicStatusScript = GetComponent<MenuMusicStatusScript>();
	}
	

	void OnGUI() {
		if ( GUI.Button( new Rect( Screen.width /1.14f, (Screen.height / 35), Screen.width / 10, Screen.height/7 ), "" ,GUIStyle.none) ) {
			
			aCurrentTexture = GetComponent<GUITexture>();
			if (menuMusicStatusScript.aMusicStatus == true) {
				menuMusicStatusScript.aMusicOff();
				aCurrentTexture.texture = aNoMusic;
				} else {
				menuMusicStatusScript.aMusicOn();
				aCurrentTexture.texture = aWithMusic;
				}
		
			}
	}
}
