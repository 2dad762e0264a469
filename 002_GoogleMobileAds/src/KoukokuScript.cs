/*
 * Creates a bottom banner ad when the object starts, loads it with a request that lists test
 * devices, and destroys the banner view when the object is destroyed.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class KoukokuScript : MonoBehaviour {

	private BannerView bannerView;

	// Use this for initialization
	void Start () {
		// Request a banner ad.
		RequestBanner ();
	}
	
 	private void RequestBanner() {

		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

		//baner作成
		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);

		//baner情報取得
		AdRequest request = new AdRequest.Builder()
				.AddTestDevice("SIMULATOR")
				.AddTestDevice("TEST_DEVICE_ID_1")
				.AddTestDevice("TEST_DEVICE_ID_2")
				.Build();

		//baner表示
		bannerView.LoadAd(request);
	}
	
	void OnDestroy(){
		bannerView.Destroy();
	}
}
