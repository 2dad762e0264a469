using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Class used to pass parameters with the event OnCustomNativeTemplateAdLoaded.
	/// </summary>
	public class CustomNativeEventArgs : EventArgs
	{
		/// <summary>
		/// Gets or sets the native ad.
		/// </summary>
		public CustomNativeTemplateAd nativeAd { get; set; }
	}
}
