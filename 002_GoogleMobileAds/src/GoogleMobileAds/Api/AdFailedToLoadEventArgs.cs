using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Class used to pass into the event OnAdFailedToLoadedEvent.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the message of the error that occured on an
        /// attempt to load a native ad.
        /// </summary>
        public String Message { get; set; }
    }
}
