using System.Reflection;

using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The Google Mobile Ads SDK interface to add test devices and set
    /// global targeting parameters.
    /// </summary>
    public class MobileAds
    {
        /// <summary>
        /// Built once when the type first initializes; if the lookup throws, every later use of
        /// MobileAds fails too.
        /// </summary>
        private static readonly IMobileAdsClient client = GetMobileAdsClient();

        /// <summary>
        /// Initializes the GoogleMobileAds SDK with the specified appId
        /// </summary>
        /// <remarks>
        /// If using AdMob publisher settings, set the appId to the AdMob ApplicationID.
        ///
        /// This method should be called as early as possible before loading any ads.
        /// </remarks>
        /// <param name="appId">App identifier.</param>
        public static void Initialize(string appId)
        {
            client.Initialize(appId);
        }

        /// <summary>
        /// Gets the client used to bridge all client side calls and events between managed and unmanaged.
        /// </summary>
        /// <returns>The mobile ad client.</returns>
        private static IMobileAdsClient GetMobileAdsClient()
        {
            // The factory is looked up by name in Unity's default script assembly; if it is
            // compiled elsewhere, GetType returns null and the next call throws.
            var GoogleMobileAdsClientFactory =
                System.Type.GetType("GoogleMobileAds.GoogleMobileAdsClientFactory,Assembly-CSharp");
            var GoogleMobileAdsClientFactory_mobileAdsInstance =
                GoogleMobileAdsClientFactory.GetMethod("MobileAdsInstance", BindingFlags.Public |
                                                                            BindingFlags.Static);
            // Null target and no arguments, since MobileAdsInstance is static and takes none.
            return (IMobileAdsClient)GoogleMobileAdsClientFactory_mobileAdsInstance.Invoke(null, null);
        }
    }
}
