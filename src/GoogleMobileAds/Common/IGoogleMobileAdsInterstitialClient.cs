using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines the common interface for internal ad clients.
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        /// <summary>
        /// Check before ShowInterstitial, since showing needs a finished load.
        /// </summary>
        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();
    }
}
