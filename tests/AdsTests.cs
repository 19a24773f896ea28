using System;
using System.IO;
using System.Linq;
using UnityEngine;
using GoogleMobileAds.Api;
using Xunit;

// One class: the singleton, the stand-ins and AdIds hold static state.
public class AdsTests : IDisposable {
	StringWriter output = new StringWriter ();

	public AdsTests ()
	{
		Console.SetOut (output);
	}

	public void Dispose ()
	{
		// Ads.instance is static, so clearing it keeps one test's Ads from still being the
		// instance in the next test.
		Ads.instance = null;
	}

	// As the engine joins it: added to a GameObject, then Start delivered.
	Ads StartAds (bool testMode)
	{
		Ads ads = new GameObject ().AddComponent<Ads> ();
		ads.TestMode = testMode;
		ads.gameObject.SendMessage ("Start");
		return ads;
	}

	// Delivers Start again while the id is blank, then puts the id back.
	void StartWithBlankId (Ads ads, ref string id)
	{
		string kept = id;
		id = "";
		ads.gameObject.SendMessage ("Start");
		id = kept;
	}

	void Expect (params string[] lines)
	{
		Assert.Equal (string.Concat (lines.Select (line => line + Environment.NewLine)), output.ToString ());
		// Clearing makes each Expect cover only the lines written since the previous check, so
		// Expect() with no lines asserts that nothing was written.
		output.GetStringBuilder ().Clear ();
	}

	[Fact]
	public void SecondAdsIsDestroyedAndFirstStaysInstance ()
	{
		Ads first = StartAds (true);
		Ads second = new GameObject ().AddComponent<Ads> ();
		// This uses Object's bool operator, which tests false here because the second copy was
		// destroyed.
		Assert.False (second);
		Assert.True (first);
		Assert.Same (first, Ads.instance);
	}

	[Fact]
	public void StartUsesReleaseIdsOutsideTestMode ()
	{
		Ads ads = StartAds (false);
		ads.ShowAdmobBannerAd ();
		ads.ShowAdmobInterstitialAd ();
		Expect ("Banner " + AdIds.AdmobBannerIdAndroid + " shown at Top", "Interstitial " + AdIds.AdmobInterstitialIdAndroid + " shown", "Screen: Admob Interstitial");
	}

	[Fact]
	public void BannerIsShownHiddenAndRequestedAtBottom ()
	{
		Ads ads = StartAds (true);
		ads.ShowAdmobBannerAd ();
		ads.HideAdmobBannerAd ();
		ads.RequestBanner (AdPosition.Bottom);
		ads.ShowAdmobBannerAd ();
		string banner = "Banner " + AdIds.AdmobBannerTestIdAndroid;
		Expect (banner + " shown at Top", banner + " hidden", banner + " shown at Bottom");
	}

	[Fact]
	public void InterstitialIsShownAndReloadedButNotWithoutId ()
	{
		Ads ads = StartAds (true);
		ads.ShowAdmobInterstitialAd ();
		ads.ShowAdmobInterstitialAd ();
		string shown = "Interstitial " + AdIds.AdmobInterstitialTestIdAndroid + " shown";
		Expect (shown, "Screen: Admob Interstitial", shown, "Screen: Admob Interstitial");
		StartWithBlankId (ads, ref AdIds.AdmobInterstitialTestIdAndroid);
		ads.ShowAdmobInterstitialAd ();
		Expect ();
	}

	[Fact]
	public void UnityAdIsShownButNotWithoutGameId ()
	{
		Ads ads = StartAds (true);
		ads.ShowUnityAd ();
		Expect ("Unity ad " + AdIds.UnityAdIdAndroid + " shown", "Screen: Unity Ad");
		StartWithBlankId (ads, ref AdIds.UnityAdIdAndroid);
		ads.ShowUnityAd ();
		Expect ();
	}

	[Fact]
	public void AnalyticsLogsScreens ()
	{
		Ads ads = StartAds (true);
		ads.LogGoogleAnalytics ("Garage");
		ads.ShowChartboost ();
		Expect ("Screen: Garage", "Screen: Chartboost Interstitial");
	}
}
