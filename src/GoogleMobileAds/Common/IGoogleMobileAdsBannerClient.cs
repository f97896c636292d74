using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Banner operations for each platform. CreateBannerView must run before the other calls.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// Loads an ad.
        void LoadAd(AdRequest request);

        /// Shows the ad.
        void ShowBannerView();

        /// Hides the ad.
        void HideBannerView();

        /// Destroys the banner view.
        void DestroyBannerView();
    }
}
