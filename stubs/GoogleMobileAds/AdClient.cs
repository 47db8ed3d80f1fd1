// Stand-in for the Google Mobile Ads SDK, which can't be had here: one client for a banner or an
// interstitial. There is no network; it keeps what an ad network would show, so a run can read it.
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	public class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
	{
		// Every client made in this run, in order.
		public static readonly List<AdClient> made = new List<AdClient>();

		public string adUnitId;
		public AdPosition position;
		public bool banner, loaded, shown, destroyed;
		public int shows;

		public AdClient() { made.Add(this); }

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.position = position;
			banner = true;
		}

		public void CreateInterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

		// An ad unit id is needed for the network to fill a request.
		public void LoadAd(AdRequest request) { loaded = !destroyed && !string.IsNullOrEmpty(adUnitId); }

		public void ShowBannerView() { shown = loaded; }

		public void HideBannerView() { shown = false; }

		public void DestroyBannerView() { DestroyInterstitial(); }

		public bool IsLoaded() { return loaded; }

		// An interstitial is used up once shown.
		public void ShowInterstitial()
		{
			if (!loaded)
				return;
			shows++;
			loaded = false;
		}

		public void DestroyInterstitial()
		{
			destroyed = true;
			loaded = shown = false;
		}
	}
}
