using System;
using GoogleMobileAds.Api;

/// <summary>
/// The handlers that a rewarded-video button puts on the shared RewardBasedVideoAd.
/// </summary>
public interface IRewardBasedVideoHandlers
{
    void HandleRewardBasedVideoLoaded(object sender, EventArgs args);
    void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args);
    void HandleRewardBasedVideoOpened(object sender, EventArgs args);
    void HandleRewardBasedVideoStarted(object sender, EventArgs args);
    void HandleRewardBasedVideoRewarded(object sender, Reward args);
    void HandleRewardBasedVideoClosed(object sender, EventArgs args);
    void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args);
}

public static class RewardBasedVideoHandlers
{
    /// <summary>
    /// The ad object is shared, so a button takes its handlers off it when it is destroyed.
    /// </summary>
    public static void remove(RewardBasedVideoAd rewardBasedVideo, IRewardBasedVideoHandlers handlers)
    {
        rewardBasedVideo.OnAdLoaded -= handlers.HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdFailedToLoad -= handlers.HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdOpening -= handlers.HandleRewardBasedVideoOpened;
        rewardBasedVideo.OnAdStarted -= handlers.HandleRewardBasedVideoStarted;
        rewardBasedVideo.OnAdRewarded -= handlers.HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed -= handlers.HandleRewardBasedVideoClosed;
        rewardBasedVideo.OnAdLeavingApplication -= handlers.HandleRewardBasedVideoLeftApplication;
    }
}
