// Stand-in for the Chartboost plug-in: no ads here, each call logs one line.
using UnityEngine;

namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location) { Debug.Log("Chartboost cacheInterstitial " + location); }

		public static void showInterstitial(CBLocation location) { Debug.Log("Chartboost showInterstitial " + location); }
	}
}
