/*
 * Ads shows the default interstitial when it starts; AdsManager survives scene loads and starts
 * the ad library in Awake.
 */
using UnityEngine;
 
public class Ads : MonoBehaviour {
 
 
	void Start() {
		// Show Interstitial Ad
		HZInterstitialAd.show("default");
	}
 
}
 
public class AdsManager : MonoBehaviour { 
	void Awake() {
		DontDestroyOnLoad(gameObject);
		// initialize the HeyzapLib.
		HeyzapAds.start("<HEYZAP_PUBLISHER_ID>", HeyzapAds.FLAG_NO_OPTIONS);
	}

}
