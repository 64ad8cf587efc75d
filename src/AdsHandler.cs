/*
 * Holds ad IDs, ad objects and pacing flags in one lazily created instance shared by all callers.
 * Callers must set the ID fields before InitializeAds. It starts Heyzap, caches a Chartboost
 * interstitial, creates, loads and shows the AdMob banner, then loads an AdMob interstitial. The
 * banner and interstitial methods rely on that initialization having assigned their objects.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using ChartboostSDK;
using AppFire;


public class AdsHandler{

	private static AdsHandler instance;

	public bool FirstTimeFlag;


	public string lcAdmobBanner;
	public string lcAdmobIntstl;
	public string lcLbAudio;
	public string lcLbIntstl;
	public string lcLbAppFire;
	public string lcFlurry;
	public string lcHeyzapPubId;

//AdMob
	private BannerView banner;
	public 	InterstitialAd interstitial;

	public AndroidJavaClass adTest;
	public AndroidJavaObject _adTestObj;
	public AndroidJavaObject obj;

	public bool 	AdmobAdsFlag;
	public bool 	LastSceneAdsFlag;
	public bool 	LastSceneAdsShuffle;

	public bool 	FirstSceneAdsFlag;
	public bool 	FirstSceneAdsShuffle;
	public bool 	HeyzapAdsFlag;

	public bool 	isToggleAds;

	private AdsHandler()
	{
		isToggleAds = false;

	}

	/// <summary>
	/// Created on first access; its bool flags start false.
	/// </summary>
	public static AdsHandler Instance {

		get {
			
			if (instance == null) 
			{
				instance = new AdsHandler();
			}

			return instance;
		}
	}

	void Start()
	{

	}

	void Update(){
	}

	public void InitializeAds()
	{
		InitializeHeyzap ();

		InitializeChartboost ();
		
		InitializeAdmobBanner ();
		
		InitializeAdmobInterstitial ();

	}

	void InitializeHeyzap()
	{
		HeyzapAds.start (lcHeyzapPubId , HeyzapAds.FLAG_NO_OPTIONS);


	}

	public void ShowHeyzApp()
	{
		HZInterstitialAd.show ("default");
	}

	void InitializeChartboost()
	{
		Chartboost.cacheInterstitial (CBLocation.Default);
	}

	public void loadLeadBoltInterstitial()
	{
	
		AdController.initAdWithSectionId( lcLbIntstl, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	
	}

	public void loadLeadBoltAudio()
	{
	
		// Registers the audio section ID, then caches and loads the audio ad.
		AdController.initAdWithSectionId( lcLbAudio ,AdController.TYPE_AUDIO);
		AdController.loadAudioAdToCache();
		AdController.loadAudioAd (); 
	
	}

	public void ShowChartboost()
	{
		Chartboost.showInterstitial(CBLocation.Default);
	}

	/// <summary>
	/// Alternates Chartboost and Heyzap, starting with Chartboost. isToggleAds is shared with
	/// ShowToggleLeadboltInterAdmobInter, so a call to either shifts the other's turn.
	/// </summary>
	public void ShowToggleChartboostHeyzap()
	{
		if (!isToggleAds) {
			ShowChartboost();
			isToggleAds = true;
		} else {
			ShowHeyzApp();
			isToggleAds = false;
		}
	}
	
	public void ShowToggleLeadboltInterAdmobInter()
	{
		
		// Shows the AdMob interstitial first, then loads a Leadbolt audio ad on the next call.
		if (!isToggleAds) {
			ShowAdmobInterstitial();
			isToggleAds = true;
		} else {
			loadLeadBoltAudio();
			isToggleAds = false;
		}
	}
	
	public void InitializeAdmobBanner()
	{
		// Show is called right after the load is requested.
		banner = new BannerView(lcAdmobBanner , AdSize.Banner, AdPosition.Bottom);
		AdRequest request 	= createAdRequest ();
		banner.LoadAd (request);

		showAdMobBanner ();
	}

	public void showAdMobBanner()
	{
		banner.Show ();
	}

	public void hideAdMobBanner()
	{
		banner.Hide ();
	}

	public void InitializeAdmobInterstitial()
	{
		interstitial 		= new InterstitialAd (lcAdmobIntstl);
		AdRequest request 	= createAdRequest ();
		interstitial.LoadAd (request);
	}

	public void ShowAdmobInterstitial()
	{
		// The shown ad is replaced at once by a newly loaded one, so the next Show has an ad
		// ready.
		interstitial.Show ();

		InitializeAdmobInterstitial ();
	}

	AdRequest createAdRequest(){
		return new AdRequest.Builder ().Build ();
	}

	public void loadAndroidNative()
	{
		Debug.Log ("LOAD ECLIPSE JAR FILE");
		// Gets the Java class by name, then calls its static instance method and reads its static
		// _instance field.
		adTest = new AndroidJavaClass ("com.zalvozo.androidlib.AdsClass");
		_adTestObj = adTest.CallStatic<AndroidJavaObject> ("instance");
		obj = adTest.GetStatic<AndroidJavaObject>("_instance");
	}

	public void LoadPlumMoreFun()
	{
		// Opens a store developer page outside the app.
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Developer");
	}

	public void LoadZalvozoMoreFun()
	{	
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Games");
	}
}
