using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines the common interface for internal ad clients.
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Banner must be created with its unit ID, size and position before LoadAd, show or hide
        /// are used.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
