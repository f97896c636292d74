/*
 * App-side hooks for vetting and completing in-app purchases, with an Android key.
 */
namespace GoogleMobileAds.Api {
    public interface IInAppPurchaseHandler {
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);
        bool IsValidPurchase(string sku);
        string AndroidPublicKey { get; }
    }
}
