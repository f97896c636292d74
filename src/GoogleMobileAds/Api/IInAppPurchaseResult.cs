/*
 * A finished purchase: its product id and a method to finalize it.
 */
namespace GoogleMobileAds.Api {
    public interface IInAppPurchaseResult {
        void FinishPurchase();
        string ProductId { get; }
    }
}
