namespace GoogleMobileAds.iOS
{
    /// <summary>
    /// Native ad types.
    /// </summary>
    public struct NativeAdTypes
    {
        /// <summary>
        /// All three flags are false in a newly created value.
        /// </summary>
        public bool CustomTemplateAd;
        public bool AppInstallAd;
        public bool ContentAd;
    }
}
