namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Kind of native ad to request.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// This is the only kind, and also the default value 0.
        /// </summary>
        CustomTemplate = 0
    }
}  // namespace GoogleMobileAds.Api
