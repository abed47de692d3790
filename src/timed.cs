/*
 * A click plays the click sound, then either loads build index 3 or starts buying the first
 * purchasable item; a cancelled purchase shows an interstitial ad.
 */
using UnityEngine;

public class timed : MonoBehaviour {
	
	void OnCancelled(PurchasableItem _item)
    {      
        HZInterstitialAd.show("default");     
    }
    
    void OnCompleted(PurchasableItem _item)
    {

    }

    void Awake()
	{
		// listen for unibiller events for the lifetime of this object.
		Unibiller.onPurchaseCancelled += OnCancelled;
		Unibiller.onPurchaseComplete += OnCompleted;
		// Logs whether Unibiller is initialised when this wakes.
		Debug.Log(Unibiller.Initialised);
	}
	
	void OnMouseDown () {
		GameObject.Find ("button_click").audio.Play ();
		
		// Only a count of exactly 1 unlocks; any other count starts a purchase.
		if (Unibiller.GetPurchaseCount(Unibiller.AllPurchasableItems[0])==1)
		{
			Application.LoadLevel(3);
		}
		else
		{
		Unibiller.initiatePurchase(Unibiller.AllPurchasableItems[0]);
		}

	}
}
