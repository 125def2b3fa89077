namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Native ad type.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Only member, so it is also the default value.
        /// </summary>
        CustomTemplate /// Custom native ad.
    }
}
