using UnityEngine;
using GoogleMobileAds.Api;

public class GoogleAdMob : MonoBehaviour
{
	public GoogleAdMob ()
	{
	}

	void Start () {
		RequestBanner();
	}

	private void RequestBanner() {
		#if UNITY_ANDROID
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-3940256099942544/6300978111";
		#else
		string adUnitId = "unexpected_platform";
		#endif

		// Create a 320x50 banner at the bottom of the screen.
		BannerView bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		bannerView.LoadAd(request);
	}
}
