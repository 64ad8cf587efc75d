// Stand-in for the AdMob plug-in: no ads here, each call logs one line.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// LoadAd here only logs; the AdMob plug-in sends an ad request and raises loaded or failed
	/// events.
	/// </summary>
	public enum AdSize { Banner }

	public enum AdPosition { Bottom }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView
	{
		string adUnitId;
		AdPosition position;

		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.position = position;
		}

		public void LoadAd(AdRequest request) { Debug.Log("AdMob banner LoadAd " + adUnitId); }

		public void Show() { Debug.Log("AdMob banner Show " + adUnitId + " at " + position); }

		public void Hide() { Debug.Log("AdMob banner Hide " + adUnitId); }
	}

	public class InterstitialAd
	{
		string adUnitId;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

		public void LoadAd(AdRequest request) { Debug.Log("AdMob interstitial LoadAd " + adUnitId); }

		public void Show() { Debug.Log("AdMob interstitial Show " + adUnitId); }
	}
}
