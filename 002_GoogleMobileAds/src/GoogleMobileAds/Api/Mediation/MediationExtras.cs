using System.Collections.Generic;

namespace GoogleMobileAds.Api.Mediation
{
    /// <summary>
    /// The base class all mediation extras objects inherit from.
    /// </summary>
    public abstract class MediationExtras
    {
        /// <summary>
        /// Gets the key-value pairs of mediation extras.
        /// </summary>
        public Dictionary<string, string> Extras { get; protected set; }

        /// <summary>
        /// Gets the class name of the MediationExtrasBuilder for Android.
        /// </summary>
        /// <remarks>Don't call on this. Used internally.</remarks>
        public abstract string AndroidMediationExtraBuilderClassName { get; }

        /// <summary>
        /// Gets the class name of the MediationExtrasBuilder for iOS.
        /// </summary>
        /// <remarks>Don't call on this. Used internally.</remarks>
        public abstract string IOSMediationExtraBuilderClassName { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MediationExtras"/> class.
        /// </summary>
        protected MediationExtras()
        {
        }
    }
}
