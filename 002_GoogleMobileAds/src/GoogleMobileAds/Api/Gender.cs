using UnityEngine.SocialPlatforms.GameCenter;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a targeting gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is first, so it is the enum's default value.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}  // namespace GoogleMobileAds.Api
