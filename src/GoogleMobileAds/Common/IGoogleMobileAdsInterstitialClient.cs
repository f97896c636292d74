using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interstitial operations for each platform. CreateInterstitialAd must come before LoadAd, and
    /// IsLoaded reports readiness before ShowInterstitial.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// Creates an interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        /// Loads an interstitial ad.
        void LoadAd(AdRequest request);

        /// Checks if interstitial ad is loaded.
        bool IsLoaded();

        /// Shows interstitial ad on the screen.
        void ShowInterstitial();

        /// Destroys the interstitial ad.
        void DestroyInterstitial();

        /// Allows the publisher to set the underlying IInAppPurchaseListener.
        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }
}
