/*
 * Singleton Unity component that picks AdMob unit ids by TestMode, initializes Unity Ads and loads
 * a top banner and an interstitial in Start, then offers show and hide calls that log each shown
 * ad to Google Analytics. The show and hide methods use objects that Start creates, so they rely
 * on Start having run first. Showing an interstitial immediately requests the next one.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine.Advertisements;

public class Ads : MonoBehaviour {

	public static Ads instance;
	public bool TestMode;

	//Banner
	private BannerView bannerView;

	//Interstitial
	private InterstitialAd interstitial;

	//ID
	string admobBannerId;
	string admobInterstitialId;

	void Awake()
	{
		//This is a Singleton
		if( instance ) {
			// A second copy, for example one from a reloaded scene, removes itself, so the first
			// instance stays the one reached through instance.
			DestroyImmediate (gameObject);
		} else {
			DontDestroyOnLoad (gameObject);
			instance = this;
		}
	}

	void Start ()
	{  
		//Check if the Ad Test Mode is true
		if (TestMode == true)
		{
			//Ads is on TestMode !
			admobBannerId = AdIds.AdmobBannerTestIdAndroid;
			admobInterstitialId = AdIds.AdmobInterstitialTestIdAndroid;
		}
		else
		{
			//Ads is on Release Mode !
			admobBannerId = AdIds.AdmobBannerIdAndroid;
			admobInterstitialId = AdIds.AdmobInterstitialIdAndroid;
		}


		//Unity
		Advertisement.Initialize(AdIds.UnityAdIdAndroid);

		//Admob
		initAdmob ();
	}

	//BANNER
	public void ShowAdmobBannerAd()
	{
		// bannerView is only set by RequestBanner, which Start reaches through initAdmob.
		bannerView.Show ();
	}


	public void HideAdmobBannerAd()
	{
		bannerView.Hide ();
	}

	//INTERSTITIAL
	public void ShowAdmobInterstitialAd()
	{
		if (interstitial.IsLoaded()) 
		{
			interstitial.Show ();
			// Each InterstitialAd is used once here, so a fresh one is created and loaded right
			// after showing, ready for the next call.
			RequestInterstitial ();
			GoogleAnalytics.instance.LogScreen ("Admob Interstitial");
		}
		else
		{
		}
	}

	public void LogGoogleAnalytics(string mMessage)
	{
		GoogleAnalytics.instance.LogScreen (mMessage);
	}

	public void ShowChartboost()
	{
		GoogleAnalytics.instance.LogScreen ("Chartboost Interstitial");

	}

	public void ShowUnityAd()
	{
		if (Advertisement.IsReady ()) 
		{
			Advertisement.Show ();
			GoogleAnalytics.instance.LogScreen ("Unity Ad");
		} 
		else
		{
		}
	}

	//ADMOB
	public void initAdmob()
	{
		RequestBanner (AdPosition.Top);
		RequestInterstitial ();
	}

	public void RequestBanner(AdPosition BannerPosition)
	{
		// Destroying the previous banner first means repeated calls keep only one banner alive.
		bannerView?.Destroy();
		bannerView = new BannerView(admobBannerId, AdSize.SmartBanner, BannerPosition);

		bannerView.LoadAd(createAdRequest());
	}
	public void RequestInterstitial()
	{
		interstitial?.Destroy();
		interstitial = new InterstitialAd(admobInterstitialId);

		interstitial.LoadAd(createAdRequest());
	}

	private AdRequest createAdRequest()
	{
		// Both banner and interstitial loads use this request, which registers the simulator and
		// one device as test devices and adds targeting values.
		return new AdRequest.Builder()
			.AddTestDevice(AdRequest.TestDeviceSimulator)
			.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
			.AddKeyword("game")
			.SetGender(Gender.Male)
			.SetBirthday(new System.DateTime(1985, 1, 1))
			.TagForChildDirectedTreatment(false)
			.AddExtra("color_bg", "9B30FF")
			.Build();
	}
}
