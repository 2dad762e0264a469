// Stand-in for the Google Mobile Ads SDK (the ad classes the scripts call). No ad network is
// reached: an ad loads at once, and a rewarded video that is shown opens, rewards and closes.
using System;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds
{
	public class GoogleMobileAdsClientFactory
	{
		class MobileAdsClient : IMobileAdsClient
		{
			public void Initialize(string appId)
			{
				Debug.Log("MobileAds.Initialize " + appId);
			}
		}

		public static IMobileAdsClient MobileAdsInstance()
		{
			return new MobileAdsClient();
		}
	}
}

namespace GoogleMobileAds.Api
{
	/// <summary>No ad network is asked, so the test devices a request names change nothing.</summary>
	public class AdRequest
	{
		public const string TestDeviceSimulator = "SIMULATOR";

		public class Builder
		{
			public Builder AddTestDevice(string deviceId)
			{
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public class Reward : EventArgs
	{
	}

	/// <summary>Named by CustomNativeEventArgs; no native template ad is ever loaded here.</summary>
	public class CustomNativeTemplateAd
	{
	}

	public class BannerView
	{
		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
		}

		public void Destroy()
		{
		}
	}

	/// <summary>Nothing here shows an interstitial, so it never closes.</summary>
	public class InterstitialAd
	{
		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
		}

		public void Destroy()
		{
		}
	}

	public class RewardBasedVideoAd
	{
		public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();

		bool _Loaded;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdStarted;
		public event EventHandler<Reward> OnAdRewarded;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;

		public void LoadAd(AdRequest request, string adUnitId)
		{
			_Loaded = true;
			OnAdLoaded?.Invoke(this, EventArgs.Empty);
		}

		public bool IsLoaded()
		{
			return _Loaded;
		}

		/// <summary>The video plays to its end at once: opening, started, rewarded, closed.</summary>
		public void Show()
		{
			if (!_Loaded)
			{
				return;
			}
			_Loaded = false;
			OnAdOpening?.Invoke(this, EventArgs.Empty);
			OnAdStarted?.Invoke(this, EventArgs.Empty);
			OnAdRewarded?.Invoke(this, new Reward());
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}
