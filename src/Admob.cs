using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class Admob : MonoBehaviour
{
	//--Admob adverts-
	public static InterstitialAd interstitial;
	public static BannerView bannerView;
	//--Hide an admob banner-
	public static bool admobBannerHidden ;

	/// <summary>
	/// Both ads are requested at startup so they can load before other code asks to show them.
	/// </summary>
	private void Start()
	{
		RequestBanner ();
		RequestInterstitial ();
	}
	//-Requestbanner-
	public static void RequestBanner()
	{
		//this is the code youd get from your admob unit
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
		if (bannerView != null) destroyBanner ();
		// Create a standard banner at the bottom of the screen.
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		// Load the banner with the request.
		bannerView.LoadAd(createAdRequest());
	}

	//-Request interstitial ad-
	public static void RequestInterstitial()
	{
		//this is the code youd get from your admob unit
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		interstitial = new InterstitialAd(adUnitId);
		interstitial.LoadAd(createAdRequest());
	}

	//-Create an ad request
	private static AdRequest createAdRequest()
	{
		return new AdRequest.Builder().Build();
	}

	//-Hide an admob banner-

	public static void hideBanner() {
		// bannerView is null until Start or RequestBanner runs, so hide, show and destroy throw if
		// called earlier.
		bannerView.Hide();
	}

	//-Show an admob banner-

	public static void showBanner() {
		bannerView.Show();
	}

	//-Destroy an admob banner-

	public static void destroyBanner() {
		bannerView.Destroy();
	}

	//Display interstitial if its ready
	public static void ShowInterstitial()
	{
		// interstitial is null until Start or RequestInterstitial runs, so calling this earlier
		// throws.
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		} else {
			print ("Interstitial is not ready yet.");
		}
	}

}//-Class end-
