// Stand-in for the Google Mobile Ads plugin: no network; an ad loads at once and showing it is recorded.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder { public AdRequest Build() => new AdRequest(); }
	}

	public enum AdSize { Banner }

	public enum AdPosition { Bottom }

	public class BannerView
	{
		public bool isVisible, isDestroyed;
		public BannerView(string adUnitId, AdSize size, AdPosition position) { }
		public void LoadAd(AdRequest request) => isVisible = true;
		public void Hide() => isVisible = false;
		public void Show() => isVisible = true;
		public void Destroy() { isVisible = false; isDestroyed = true; }
	}

	public class InterstitialAd
	{
		bool loaded;
		public bool wasShown;
		public InterstitialAd(string adUnitId) { }
		public void LoadAd(AdRequest request) => loaded = true;
		public bool IsLoaded() => loaded;
		public void Show() => wasShown = true;
	}
}
