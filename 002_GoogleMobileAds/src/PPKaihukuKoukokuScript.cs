/*
 * Shows a rewarded video ad and, after a full view, fully restores the PP of the adventure party
 * and counts the view toward a daily limit of its own. The flow matches the HP script. pushAds
 * shows the ad and sets pushFlg, the reward event sets the static rewardViewed flag, and Update
 * calls housyu when both are set. Closing reloads the ad and restarts the BGM, and a failed load
 * retries after 30-second waits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class PPKaihukuKoukokuScript : MonoBehaviour, IRewardBasedVideoHandlers
{
    public bool pushFlg = false;
    //リワード動画
    private RewardBasedVideoAd rewardBasedVideo;
    private bool rewardBasedEventHandlersSet = false;
    public static bool rewardViewed = false;


    // Use this for initialization
    void Start()
    {
        // Unlike the other reward scripts, Start leaves rewardViewed as it is; pushButton clears
        // it before any ad is shown.
        pushFlg = false;



    }

    public void pushButton()
    {
        //ADの状態を初期化
        rewardViewed = false;
        // A count of 10 still passes and its reward makes 11; from 11 on, only the popup appears.
        if (10 < CommonStatus.getPPKaihukuRewardCnt()) {
            TojiruPopupScript.create("本日の視聴回数は10回を超えました！\nまた明日見てね！");
            return;
        }

        pushAds();
    }


    // リワードのテストの初期化
    void Awake()
    {
        RequestRewardBasedVideo();
    }


    //リワードの初期化
    private void RequestRewardBasedVideo()
    {
        string adUnitId;
        adUnitId = "YOUR_PP_REWARD_AD_UNIT_ID";

        rewardBasedVideo = RewardBasedVideoAd.Instance;

        AdRequest request = new AdRequest.Builder()
            .AddTestDevice(AdRequest.TestDeviceSimulator)                       // Simulator.
            .AddTestDevice("YOUR_TEST_DEVICE_ID_1") //エミュレータ
            .AddTestDevice("YOUR_TEST_DEVICE_ID_2") //iphone5cios12
            .Build();

        this.rewardBasedVideo.LoadAd(request, adUnitId);
        // Handlers are attached only on the first request of this instance, so later reloads from
        // the close and retry paths do not add them twice.
        if (!rewardBasedEventHandlersSet) {
            rewardBasedVideo.OnAdLoaded += this.HandleRewardBasedVideoLoaded;
            rewardBasedVideo.OnAdFailedToLoad += this.HandleRewardBasedVideoFailedToLoad;
            rewardBasedVideo.OnAdOpening += this.HandleRewardBasedVideoOpened;
            rewardBasedVideo.OnAdStarted += this.HandleRewardBasedVideoStarted;
            rewardBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
            rewardBasedVideo.OnAdClosed += this.HandleRewardBasedVideoClosed;
            rewardBasedVideo.OnAdLeavingApplication += this.HandleRewardBasedVideoLeftApplication;
            rewardBasedEventHandlersSet = true;
        }
    }

    void OnDestroy()
    {
        RewardBasedVideoHandlers.remove(rewardBasedVideo, this);
    }

    //リワード表示
    public void pushAds()
    {
        if (rewardBasedVideo.IsLoaded()) {
            pushFlg = true;
            AudioScript.stopBGM();
            rewardBasedVideo.Show();
        } else {
            TojiruPopupScript.create("動画の広告がまだ読み込まれてないよ！\nこの画面で少し待って、もう一度押してね！");
        }
    }

    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        print("aaa");
        rewardViewed = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Both flags are cleared before housyu so a single view heals once; startBGM here is also
        // called by the close handler.
        if (pushFlg) {
            if (rewardViewed == true) {
                //リワードを初期化
                rewardViewed = false;
                pushFlg = false;
                AudioScript.startBGM();
                housyu();
            }
        }
    }

    /**
     * 報酬を受け取る
     * PPを回復する
     * **/
    public void housyu()
    {
        //リワード動画を見た回数を記録する
        int nowRewardCnt = CommonStatus.getPPKaihukuRewardCnt();
        nowRewardCnt++;

        // Saved before healing so the next pushButton check includes this view.
        CommonStatus.savePPKaihukuRewardCnt(nowRewardCnt);

        CharaBox.ppZenkaihuku(CommonStatus.charaBox.boukenMember);//回復


        TojiruPopupScript.create("冒険メンバーのPPが全回復した！");
    }

    public void test()
    {
        // Sets only rewardViewed, so nothing happens until pushFlg is set by a shown ad.
        rewardViewed = true;
    }


    public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
    {
        // The music stopped for the video comes back whether or not it rewarded.
        AudioScript.startBGM();
        // A new ad is requested only when none is loaded, so the next press of the button can show
        // one.
        if (!rewardBasedVideo.IsLoaded()) {
            RequestRewardBasedVideo();
        }
    }

    public void HandleRewardBasedVideoLoaded(object sender, System.EventArgs args)
    {
    }
    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        TojiruPopupScript.create("広告のロードに失敗しました\n30秒まつか、この画面を開きなおしてください。\n電波の良いところで遊んでね");

        StartCoroutine(_waitConnectReward());
    }

    /**
     * インターネットに繋がるまで待機する
     * **/
    private IEnumerator _waitConnectReward()
    {
        while (true)
        {
            // Waits 30 seconds before each check of reachability, requests one new ad once the
            // network is reachable, and ends; a later failure starts a new coroutine.
            yield return new WaitForSeconds(30.0f);
            if (Application.internetReachability != NetworkReachability.NotReachable)
            {
                RequestRewardBasedVideo();
                break;
            }
        }
    }

    public void HandleRewardBasedVideoOpened(object sender, System.EventArgs args)
    {
    }

    // Raised when the ad starts to play.
    public void HandleRewardBasedVideoStarted(object sender, System.EventArgs args)
    {
    }
    public void HandleRewardBasedVideoLeftApplication(object sender, System.EventArgs args)
    {
    }

}
