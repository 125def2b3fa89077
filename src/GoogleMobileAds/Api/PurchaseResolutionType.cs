/*
 * Outcomes that ICustomInAppPurchase.RecordResolution accepts for a purchase.
 */
namespace GoogleMobileAds.Api
{
    public enum PurchaseResolutionType
    {
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
}
