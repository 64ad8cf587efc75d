// Stand-in for the Heyzap plug-in: no ads here, each call logs one line.
using UnityEngine;

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;

	public static void start(string publisherId, int options) { Debug.Log("Heyzap start " + publisherId); }
}

public static class HZInterstitialAd
{
	public static void show(string tag) { Debug.Log("Heyzap show " + tag); }
}
