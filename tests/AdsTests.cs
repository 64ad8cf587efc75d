/*
 * Loads scenes through Play and checks the lines the ad stubs log: networks start once while ids
 * are copied on each load, the static Show methods repeat fixed cycles, the toggles share one
 * flag, and the Leadbolt, Android and store calls log.
 */
using System;
using Xunit;

public class AdsTests
{
	[Fact]
	public void StartCopiesIdsEveryTimeAndStartsNetworksOnce()
	{
		// Cleared so the menu load below takes the first-time path, whatever an earlier test left
		// in the shared singleton.
		AdsHandler.Instance.FirstTimeFlag = false;
		string log = Play.Scene(0);
		Assert.Contains("Heyzap start heyzap-publisher", log);
		Assert.Contains("Chartboost cacheInterstitial Default", log);
		Assert.Contains("AdMob banner LoadAd admob-banner", log);
		Assert.Contains("AdMob banner Show admob-banner at Bottom", log);
		Assert.Contains("AdMob interstitial LoadAd admob-interstitial", log);

		// Nulled so that level 1's load must write the Leadbolt audio id back, while starting no
		// network again.
		AdsHandler.Instance.lcLbAudio = null;
		log = Play.Scene(1);
		Assert.Equal("leadbolt-audio", AdsHandler.Instance.lcLbAudio);
		Assert.DoesNotContain("Heyzap start", log);
		Assert.DoesNotContain("AdMob", log);
	}

	// Each row is what one call logs, in turn; the cycle starts after the call that logs the last.
	[Theory]
	[InlineData("showChartboostAndLeadboltManually", "", "", "Chartboost showInterstitial Default")]
	[InlineData("ShowHeyzapManually", "", "SHOW HEYZAP ********|Heyzap show default|AdMob interstitial LoadAd admob-interstitial")]
	[InlineData("ShowAdmobManullay", "AdMob interstitial LoadAd admob-interstitial", "SHOW ADMOB INTERSTITIAL ********|AdMob interstitial Show admob-interstitial|AdMob interstitial LoadAd admob-interstitial")]
	[InlineData("ShowChartboostManually", "SHOW CHARTBOOST INTERSTITIAL ********|Chartboost showInterstitial Default")]
	[InlineData("showAdmobAndHeyzapManually", "", "AdMob interstitial LoadAd admob-interstitial|Heyzap show default", "AdMob interstitial Show admob-interstitial|AdMob interstitial LoadAd admob-interstitial")]
	public void StaticCyclesRepeat(string method, params string[] cycle)
	{
		Play.Scene(0);
		// Invokes the static method by name and joins its logged lines with | so one call matches
		// one row.
		Func<string> call = () => Play.Log(() => typeof(AdsController).GetMethod(method).Invoke(null, null)).Trim().Replace(Environment.NewLine, "|");
		string last = cycle[cycle.Length - 1];
		// Calls until one logs the cycle's last row, at most a full cycle, so the asserts begin at
		// row one whatever earlier tests left; an empty row is a call that logs nothing.
		for (int i = 0; i < cycle.Length && call() != last; i++) { }
		foreach (string expected in cycle)
			Assert.Equal(expected, call());
	}

	[Fact]
	public void TogglesShareOneFlag()
	{
		Play.Scene(0);
		AdsHandler ads = AdsHandler.Instance;
		// From false the flag is false, true, false, true across these calls:
		// ShowToggleChartboostHeyzap gives Chartboost then Heyzap, the other gives Leadbolt then
		// AdMob.
		ads.isToggleAds = false;
		Assert.Contains("Chartboost showInterstitial", Play.Log(ads.ShowToggleChartboostHeyzap));
		Assert.Contains("Leadbolt loadAudioAd leadbolt-audio", Play.Log(ads.ShowToggleLeadboltInterAdmobInter));
		Assert.Contains("AdMob interstitial Show", Play.Log(ads.ShowToggleLeadboltInterAdmobInter));
		Assert.Contains("Heyzap show default", Play.Log(ads.ShowToggleChartboostHeyzap));
	}

	[Fact]
	public void LeadboltAndroidAndStorePages()
	{
		Play.Scene(0);
		AdsHandler ads = AdsHandler.Instance;
		string log = Play.Log(() => { ads.loadLeadBoltInterstitial(); ads.loadAndroidNative(); ads.LoadPlumMoreFun(); ads.LoadZalvozoMoreFun(); });
		Assert.Contains("Leadbolt initAdWithSectionId leadbolt-interstitial", log);
		Assert.Contains("Leadbolt loadAd leadbolt-interstitial", log);
		Assert.Contains("Android CallStatic com.zalvozo.androidlib.AdsClass.instance", log);
		Assert.Equal("com.zalvozo.androidlib.AdsClass._instance", ads.obj.name);
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Example+Developer", log);
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Sample+Games", log);
	}
}
