/*
 * Holds the app's name, package, version, store links and per-platform ad network identifiers as
 * public members on the class itself, so any script can read them without an instance or a scene
 * object.
 */
using UnityEngine;

public class AdIds : MonoBehaviour {

	/// <summary>
	/// These are static fields, not constants, so any script can reassign them at runtime and every
	/// later reader sees the new value.
	/// </summary>
	public static string AppName = "City Bus Simulator 18";
	public static string PackageName = "com.fendalio.CityBusSimulator";
	public static string VersionCode = "1.0";
	public static string MoreAppsLink = string.Empty;
	public static string RateUsLink = string.Empty;
	public static string GoogleAnalyticsID = "YOUR_GOOGLE_ANALYTICS_ID";

	public static string AdmobBannerTestIdAndroid = "ca-app-pub-3940256099942544/6300978111";
	public static string AdmobInterstitialTestIdAndroid = "ca-app-pub-3940256099942544/1033173712";

	public static string AdmobBannerIdAndroid = "YOUR_ADMOB_BANNER_ID_ANDROID";
	public static string AdmobInterstitialIdAndroid = "YOUR_ADMOB_INTERSTITIAL_ID_ANDROID";
 	
    public static string AdmobBannerIdIOS = "YOUR_ADMOB_BANNER_ID_IOS";
	public static string AdmobInterstitialIdIOS = "YOUR_ADMOB_INTERSTITIAL_ID_IOS";
	
	/// <summary>
	/// These Chartboost values are const, so they are fixed at build time and cannot be reassigned
	/// at runtime, unlike the static fields around them.
	/// </summary>
	public const string ChartbostAppIdAndroid = "";
	public const string ChartboostAppSignatureAndroid = "";
	
	public const string ChartboostAppIdIOS = "";
	public const string ChartboostAppSignatureIOS = "";
	
	public const string ChartboostAppIdAmazon = "";
	public const string ChartboostAppSignatureAmazon = "";
	
	public static string UnityAdIdAndroid = "YOUR_UNITY_ADS_GAME_ID_ANDROID";
	public static string UnityAdIdIOS = "YOUR_UNITY_ADS_GAME_ID_IOS";	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
