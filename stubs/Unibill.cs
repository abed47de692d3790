// Stand-in for Unibill billing: a store, not rebuilt. Its catalogue holds one item, nothing is
// ever bought through it, and every purchase it starts is answered as cancelled.
using System;
using System.Collections.Generic;

public enum UnibillState { SUCCESS }

public class PurchasableItem
{
	public readonly string Id;
	public PurchasableItem(string id) { Id = id; }
}

public static class Unibiller
{
	public static event Action<UnibillState> onBillerReady;
	public static event Action<PurchasableItem> onPurchaseCancelled;
	public static event Action<PurchasableItem> onPurchaseComplete;

	public static bool Initialised { get; private set; }
	public static PurchasableItem[] AllPurchasableItems { get; private set; }
	static readonly Dictionary<PurchasableItem, int> purchases = new Dictionary<PurchasableItem, int>();

	/// <summary>Forgets all subscribers and purchases, as a new process would.</summary>
	internal static void Reset()
	{
		onBillerReady = null;
		onPurchaseCancelled = null;
		onPurchaseComplete = null;
		Initialised = false;
		AllPurchasableItems = new[] { new PurchasableItem("full_version") };
		purchases.Clear();
	}

	public static void Initialise()
	{
		Initialised = true;
		if (onBillerReady != null) onBillerReady(UnibillState.SUCCESS);
	}

	public static void clearTransactions() { purchases.Clear(); }

	public static int GetPurchaseCount(PurchasableItem item)
	{
		int count;
		return purchases.TryGetValue(item, out count) ? count : 0;
	}

	/// <summary>The store answers unpaid: the purchase is cancelled.</summary>
	public static void initiatePurchase(PurchasableItem item)
	{
		Console.WriteLine("Unibill: purchase of " + item.Id + " cancelled");
		if (onPurchaseCancelled != null) onPurchaseCancelled(item);
	}

	/// <summary>For a test's own call only: records a purchase that the store did not make.</summary>
	public static void RecordPurchaseForTest(PurchasableItem item)
	{
		purchases[item] = GetPurchaseCount(item) + 1;
		if (onPurchaseComplete != null) onPurchaseComplete(item);
	}
}
