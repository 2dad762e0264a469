/*
 * Shows a rewarded video ad and, after a full view, gives one moon stone piece, with its own daily
 * view limit. When five pieces are reached it also removes five and stores a product id. Control
 * runs as in the HP and PP scripts: pushAds shows the ad and sets pushFlg, the reward event raises
 * the static rewardViewed flag, and Update calls housyu when both are set. Closing the ad restarts
 * the BGM and reloads, and a failed load retries after 30-second waits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class MoonStoneRewardKoukokuScript : MonoBehaviour, IRewardBasedVideoHandlers {

    public bool pushFlg = false;
    public string ios_Reward;
    public string Android_Reward;

    //リワード動画
    private RewardBasedVideoAd rewardBasedVideo;
    private bool rewardBasedEventHandlersSet = false;
    /// <summary>
    /// Static, so all instances of this class share one flag, set by the reward handler and cleared
    /// by Update.
    /// </summary>
    public static bool rewardViewed = false;

    // Use this for initialization
    void Start () {
        pushFlg = false;
        //ADの状態を初期化
        rewardViewed = false;
    }

    public void pushButton() {
        //ADの状態を初期化
        rewardViewed = false;
        // Blocks once the stored count is above 8, so a count of 8 still passes and its reward
        // raises the count to 9.
        if (8 < CommonStatus.getRewardCnt()) {
            TojiruPopupScript.create("本日の視聴回数は8回を超えました！\nまた明日見てね！");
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

        adUnitId = "YOUR_MOONSTONE_REWARD_AD_UNIT_ID";

        rewardBasedVideo = RewardBasedVideoAd.Instance;

        AdRequest request = new AdRequest.Builder()
            .AddTestDevice(AdRequest.TestDeviceSimulator)                       // Simulator.
            .AddTestDevice("YOUR_TEST_DEVICE_ID_1") //エミュレータ
            .AddTestDevice("YOUR_TEST_DEVICE_ID_2") //iphone5cios12
            .Build();

        this.rewardBasedVideo.LoadAd(request, adUnitId);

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

        if (rewardBasedVideo.IsLoaded())
        {
            pushFlg = true;
            AudioScript.stopBGM();
            rewardBasedVideo.Show();
        }
        else {
            TojiruPopupScript.create("動画の広告がまだ読み込まれてないよ！\nこの画面で少し待って、もう一度押してね！");
        }

    }

    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        rewardViewed = true;
    }

    // Update is called once per frame
    void Update()
    {
        // housyu runs here, not in the reward handler, and only for an ad this object showed; both
        // flags are cleared first so one view grants once.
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
     * 持っているアイテムの個数を増やす
     * 
     * **/
    public void housyu() {

        //リワード動画を見た回数を記録する
        int nowRewardCnt = CommonStatus.getRewardCnt();
        nowRewardCnt++;

        // The view count is saved before the item is given, so the limit in pushButton counts this
        // view.
        CommonStatus.saveRewardCnt(nowRewardCnt);

        ItemBase ishi = CommonStatus.itemBox.items.Find(f => f.className.Equals("Item00003"));
        // The test runs before the reward piece is added, so holding 4 means this piece makes the
        // 5 that the popup announces, and 5 is then taken from ishi.num and saved. A missing entry
        // (null) goes to the else branch.
        if (ishi != null && ishi.num >= 4) {
            CommonStatus.itemBox.addItem(new Item00003(1));//リワード報酬
            TojiruPopupScript.create("ムーンストーンの欠片が5個集まった！\nムーンストーン1個をGET！");
            ishi.num = ishi.num - 5;
            ishi.saveNum();
            // SG_COMMON is selected right before the write so the product id is stored in that group
            // and saved at once.
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            SaveManager.secureSave("buyingProductId", "monamon_shop_ishi00001");
            // saveExec writes the product id at once, before loadIshiNumForShopTypeKakin(1) is
            // called.
            SaveManager.saveExec();//強制
                                   //カウンタをリセットする
            CommonStatus.itemBox.loadIshiNumForShopTypeKakin(1);
        } else {
            CommonStatus.itemBox.addItem(new Item00003(1));//リワード報酬
            // Looked up again after addItem so the popup shows the count that includes this piece.
            ItemBase ishi2 = CommonStatus.itemBox.items.Find(f => f.className.Equals("Item00003"));
            TojiruPopupScript.create("ムーンストーンの欠片をＧＥＴした！\n現在の個数：" + ishi2.num);

        }

    }

    public void test() {
        // Unlike the HP and PP versions, this sets pushFlg too, so Update calls housyu on the next
        // frame without any ad being shown.
        pushFlg = true;
        rewardViewed = true;
    }


    public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
    {
        // The music stopped for the video comes back whether or not it rewarded.
        AudioScript.startBGM();
        if (!rewardBasedVideo.IsLoaded())
        {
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
            // Retries every 30 seconds while reachability is NotReachable, then requests once and
            // stops; a further failure starts a new coroutine from the handler.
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
