/*
 * Copies inspector-set ad IDs into the shared AdsHandler singleton when the component starts, and
 * initializes the ad networks only the first time. The static Show methods pace interstitials by
 * toggling booleans kept on that singleton. The call count therefore carries across scenes, and
 * only some calls actually show an ad.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class AdsController : MonoBehaviour {
	public string AdmobBanner = string.Empty;
	public string AdmobIntstl = string.Empty;
	public string LbAudio = string.Empty;
	public string LbIntstl = string.Empty;
	public string LbAppfire = string.Empty;
	public string Flurry = string.Empty;
	public string HeyzapPubId = "YOUR_HEYZAP_PUBLISHER_ID";

	void Start () 
	{

		// These are copied on every Start, before InitializeAds reads them; later AdMob
		// interstitial reloads use whatever was copied last.
		AdsHandler.Instance.lcAdmobBanner 	=	AdmobBanner;
		AdsHandler.Instance.lcAdmobIntstl 	=	AdmobIntstl;
		AdsHandler.Instance.lcLbAudio		=	LbAudio;
		AdsHandler.Instance.lcLbIntstl 		=	LbIntstl;
		AdsHandler.Instance.lcLbAppFire		=	LbAppfire;
		AdsHandler.Instance.lcFlurry		=	Flurry;
		AdsHandler.Instance.lcHeyzapPubId	= 	HeyzapPubId;
		

		// FirstTimeFlag keeps a second instance of this component from initializing the networks
		// again.
		if(!AdsHandler.Instance.FirstTimeFlag)
		{
			AdsHandler.Instance.InitializeAds ();

			AdsHandler.Instance.FirstTimeFlag = true;
		}

	}

	public static void showChartboostAndLeadboltManually()
	{
		// Flags start false, so calls cycle in threes: the first sets the flag, the second sets
		// the shuffle, and the third shows Chartboost and clears both.
		if(AdsHandler.Instance.FirstSceneAdsFlag)
		{
			if(!AdsHandler.Instance.FirstSceneAdsShuffle)
			{
				AdsHandler.Instance.FirstSceneAdsShuffle = !AdsHandler.Instance.FirstSceneAdsShuffle;

			}
			else
			{
				AdsHandler.Instance.ShowChartboost();

				AdsHandler.Instance.FirstSceneAdsFlag = !AdsHandler.Instance.FirstSceneAdsFlag;

				AdsHandler.Instance.FirstSceneAdsShuffle = !AdsHandler.Instance.FirstSceneAdsShuffle;
			}
		}
		else
		{
			AdsHandler.Instance.FirstSceneAdsFlag = !AdsHandler.Instance.FirstSceneAdsFlag;
		}
	
	}

	public static void ShowHeyzapManually()
	{

		// Shows Heyzap on every second call, loading a fresh AdMob interstitial at the same time.
		if (AdsHandler.Instance.HeyzapAdsFlag) 
		{

			Debug.Log("SHOW HEYZAP ********");

			AdsHandler.Instance.ShowHeyzApp();

			AdsHandler.Instance.InitializeAdmobInterstitial();

			AdsHandler.Instance.HeyzapAdsFlag = !AdsHandler.Instance.HeyzapAdsFlag;
		}
		else 
		{
			AdsHandler.Instance.HeyzapAdsFlag = !AdsHandler.Instance.HeyzapAdsFlag;
		}
	
	}

	public static void ShowAdmobManullay()
	{
		// Alternates: the off call loads an interstitial and the next call shows it; showing also
		// reloads.
		if (AdsHandler.Instance.AdmobAdsFlag) 
		{
			Debug.Log("SHOW ADMOB INTERSTITIAL ********");

			AdsHandler.Instance.ShowAdmobInterstitial();

			AdsHandler.Instance.AdmobAdsFlag = !AdsHandler.Instance.AdmobAdsFlag;


		}
		else 
		{
			AdsHandler.Instance.InitializeAdmobInterstitial();

			AdsHandler.Instance.AdmobAdsFlag = !AdsHandler.Instance.AdmobAdsFlag;
		}
		
	}


	public static void ShowChartboostManually()
	{
		Debug.Log("SHOW CHARTBOOST INTERSTITIAL ********");

		AdsHandler.Instance.ShowChartboost();


	}

	public static void showAdmobAndHeyzapManually()
	{
		// Starting from false flags, calls cycle in threes: nothing, then Heyzap plus an AdMob
		// load, then the AdMob interstitial.
		if(AdsHandler.Instance.LastSceneAdsFlag)
		{

			if(!AdsHandler.Instance.LastSceneAdsShuffle)
			{


				AdsHandler.Instance.InitializeAdmobInterstitial();
				AdsHandler.Instance.ShowHeyzApp();

				AdsHandler.Instance.LastSceneAdsShuffle = !AdsHandler.Instance.LastSceneAdsShuffle;
				
			
			}
			else
			{
				AdsHandler.Instance.ShowAdmobInterstitial ();

				AdsHandler.Instance.LastSceneAdsFlag = !AdsHandler.Instance.LastSceneAdsFlag;

				AdsHandler.Instance.LastSceneAdsShuffle = !AdsHandler.Instance.LastSceneAdsShuffle;
			}



		}
		else
		{
			AdsHandler.Instance.LastSceneAdsFlag = !AdsHandler.Instance.LastSceneAdsFlag;
		}
	
	}

}
