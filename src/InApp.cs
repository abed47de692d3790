using UnityEngine;

public class InApp : MonoBehaviour 
{
		public bool Debug;
		private void onInitialised(UnibillState result)
		{
		}
 
		private void Awake()
		{	
		    DontDestroyOnLoad(gameObject);
			// Subscribe before Initialise so the ready event is not missed; the handler ignores
			// the result.
			Unibiller.onBillerReady+=onInitialised;
 
			// Start the store system up. We haven't registered anything we want to buy yet, but it's still necessary to call Initialise().
 
			Unibiller.Initialise();
 
			if (Debug) {
			// Used only for testing: clears all transactions to prevent accidental restore purchases
			Unibiller.clearTransactions();
			}
 
		}
 
}
