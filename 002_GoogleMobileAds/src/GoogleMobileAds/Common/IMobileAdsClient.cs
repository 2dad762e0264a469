namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Platform client for initializing the ads SDK.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Takes the app ID, unlike the ad-unit IDs passed to creation methods.
        /// </summary>
        void Initialize(string appId);
    }
}  // namespace GoogleMobileAds.Common
