using UnityEngine;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;

public class ZengamenKoukokuScript : MonoBehaviour {
    //他社広告
    public string Android_Interstitial;

    public string ios_Interstitial;

    //バナー広告のオブジェクト
    BannerView bannerView;
    //インタースティシャルのオブジェクト
    InterstitialAd _interstitial;


    void Awake()
    {

    }

    void Start()
    {
        RequestInterstitial();
    }

    //インタースティシャル作成
    public void RequestInterstitial()
    {
        string adUnitId;
#if UNITY_ANDROID
        adUnitId = Android_Interstitial;
#elif UNITY_IOS
        adUnitId = ios_Interstitial;
#else
        adUnitId = Android_Interstitial;
#endif
        _interstitial = new InterstitialAd(adUnitId);
        _interstitial.OnAdClosed += HandleAdClosed;
        AdRequest request = new AdRequest.Builder()
            .AddTestDevice("SIMULATOR")      // シミュレータ
            .AddTestDevice("TEST_DEVICE_ID_0") // Test Device 0
            .AddTestDevice("TEST_DEVICE_ID_1") // Test Device 1
            .Build();

        _interstitial.LoadAd(request);
    }

    //インタースティシャル広告が閉じた時に呼ばれる
    void HandleAdClosed(System.Object sender, EventArgs e)
    {
        _interstitial.Destroy();
        RequestInterstitial();
    }
}
