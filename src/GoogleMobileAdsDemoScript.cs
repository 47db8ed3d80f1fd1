using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class GoogleMobileAdsDemoScript : MonoBehaviour {
	public string banner_top_id, banner_bottom_id, interstitial_id;
	private IGoogleMobileAdsBannerClient banner_top, banner_bottom;
	private IGoogleMobileAdsInterstitialClient interstitial;

	void Start () {
		banner_top = new AdClient ();
		banner_top.CreateBannerView (banner_top_id, AdSize.Banner, AdPosition.Top);
		banner_top.LoadAd (new AdRequest ());
		banner_bottom = new AdClient ();
		banner_bottom.CreateBannerView (banner_bottom_id, AdSize.Banner, AdPosition.Bottom);
		banner_bottom.LoadAd (new AdRequest ());
		interstitial = new AdClient ();
		interstitial.CreateInterstitialAd (interstitial_id);
		interstitial.LoadAd (new AdRequest ());
	}
	public void showB(){
		banner_top.ShowBannerView ();
	}
	public void HideBannerAds(){
		banner_top.HideBannerView ();
	}
	public void showB_bottom(){
		banner_bottom.ShowBannerView ();
	}
	public void HideBannerAds_bottom(){
		banner_bottom.HideBannerView ();
	}
	/// <summary>
	/// Shows the interstitial only once it has loaded, then loads the next one.
	/// </summary>
	public void showI(){
		if (interstitial.IsLoaded ()) {
			interstitial.ShowInterstitial ();
			interstitial.LoadAd (new AdRequest ());
		}
	}
}
