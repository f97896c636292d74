/*
 * Internal hooks that raise purchase-finished and sku-validity events, mirroring the handler's
 * callbacks.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);
        bool FireIsValidPurchase(string sku);
    }
}
