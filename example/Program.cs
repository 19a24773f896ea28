// The start: does the engine's part for a scene that holds Ads, then calls each job in turn.
// "test" as the first argument sets TestMode; each further argument is logged as a screen.
using UnityEngine;
using GoogleMobileAds.Api;

public static class Program {
	public static void Main (string[] args)
	{
		Ads ads = new GameObject ().AddComponent<Ads> ();
		ads.TestMode = args.Length > 0 && args[0] == "test";
		ads.gameObject.SendMessage ("Start");
		// A reloaded scene brings a second copy, which destroys itself: Ads.instance stays ads.
		new GameObject ().AddComponent<Ads> ();

		ads.ShowAdmobBannerAd ();
		ads.HideAdmobBannerAd ();
		ads.RequestBanner (AdPosition.Bottom);
		ads.ShowAdmobBannerAd ();
		ads.ShowAdmobInterstitialAd ();
		ads.ShowAdmobInterstitialAd ();
		ads.ShowUnityAd ();
		ads.ShowChartboost ();
		for (int i = ads.TestMode ? 1 : 0; i < args.Length; i++) {
			ads.LogGoogleAnalytics (args[i]);
		}
	}
}
