// Stand-in for the AdMob plug-in: no network is reached. An ad is loaded once LoadAd was called on it
// with an ad unit id that is not blank; showing or hiding an ad writes a line of what would be on screen.
using System;

namespace GoogleMobileAds.Common {
}

namespace GoogleMobileAds.Api {
	public enum AdPosition { Top, Bottom }

	public enum Gender { Male }

	public class AdSize {
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public class AdRequest {
		public const string TestDeviceSimulator = "SIMULATOR";

		public class Builder {
			public Builder AddTestDevice (string deviceId) { return this; }
			public Builder AddKeyword (string keyword) { return this; }
			public Builder SetGender (Gender gender) { return this; }
			public Builder SetBirthday (DateTime birthday) { return this; }
			public Builder TagForChildDirectedTreatment (bool tag) { return this; }
			public Builder AddExtra (string key, string value) { return this; }
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class BannerView {
		string adUnitId;
		AdPosition position;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.position = position;
		}

		public void LoadAd (AdRequest request)
		{
		}

		public void Show ()
		{
			Console.WriteLine ("Banner " + adUnitId + " shown at " + position);
		}

		public void Hide ()
		{
			Console.WriteLine ("Banner " + adUnitId + " hidden");
		}

		public void Destroy ()
		{
		}
	}

	public class InterstitialAd {
		string adUnitId;
		bool loaded;

		public InterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = !string.IsNullOrWhiteSpace (adUnitId);
		}

		public void Destroy ()
		{
			loaded = false;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		// A shown interstitial is used up.
		public void Show ()
		{
			loaded = false;
			Console.WriteLine ("Interstitial " + adUnitId + " shown");
		}
	}
}
