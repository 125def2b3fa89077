using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Internal, so code outside the library's assembly cannot see it; reports custom template
    /// loads and failures.
    /// </summary>
    internal interface IAdLoaderClient
    {
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Ad Loader's AdFailedToLoad event.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// AdLoader's load method.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
