// Stand-in for the Heyzap ads SDK: an ad service, not rebuilt. It prints what it is asked to do
// and shows no ad.
using System;

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;

	public static void start(string publisherId, int options)
	{
		Console.WriteLine("Heyzap: SDK started, publisher id " + publisherId);
	}
}

public static class HZInterstitialAd
{
	public static void show(string tag)
	{
		Console.WriteLine("Heyzap: interstitial shown, tag " + tag);
	}
}
