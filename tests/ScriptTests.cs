/*
 * Checks the Admob and ButtonScene scripts against the engine and ads stubs, where a banner shows
 * as soon as it loads and an interstitial is loaded at once. The constructor resets the static
 * Application fields and starts Admob again before each test. Click builds a button, holds the
 * left mouse button down for one OnMouseOver message, then returns it for checks.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this reset runs every time; otherwise static
	/// state would carry over from earlier tests.
	/// </summary>
	public ScriptTests()
	{
		Application.loadedLevelName = null;
		Application.hasQuit = false;
		new Admob().SendMessage("Start");
	}

	static ButtonScene Click(string name, string level, bool isExitButton = false, bool loadInterstitialAds = false)
	{
		var button = new ButtonScene { gameObject = new GameObject(name), levelName = level, isExitButton = isExitButton, loadInterstitialAds = loadInterstitialAds };
		Input.mouseButtonsDown[0] = true;
		button.SendMessage("OnMouseOver");
		// Releasing the button after the message keeps one click's press from reaching later
		// clicks.
		Input.mouseButtonsDown[0] = false;
		return button;
	}

	[Fact]
	public void StartLoadsAdsAndBannerIsHiddenShownAndDestroyed()
	{
		Assert.True(Admob.bannerView.isVisible);
		Assert.True(Admob.interstitial.IsLoaded());
		var old = Admob.bannerView;
		Admob.RequestBanner();
		Assert.True(old.isDestroyed);
		Admob.hideBanner();
		Assert.False(Admob.bannerView.isVisible);
		Admob.showBanner();
		Assert.True(Admob.bannerView.isVisible);
		Admob.destroyBanner();
		Assert.True(Admob.bannerView.isDestroyed);
	}

	[Fact]
	public void ShowInterstitialShowsOnlyALoadedAd()
	{
		Admob.ShowInterstitial();
		Assert.True(Admob.interstitial.wasShown);
		// An ad that never had LoadAd called reports IsLoaded false, so showing it must leave
		// wasShown false.
		Admob.interstitial = new InterstitialAd("unloaded");
		Admob.ShowInterstitial();
		Assert.False(Admob.interstitial.wasShown);
	}

	[Fact]
	public void ClickPlaysSoundPulsesAndLoadsLevel()
	{
		var button = Click("buttonLevels", "Levels");
		Assert.True(button.audio.isPlaying);
		// StartCoroutine runs the pulse to its end at once, so the scale is checked at its final
		// value.
		Assert.Equal(new Vector3(1, 1, 1), button.transform.localScale);
		Assert.Equal("Levels", Application.loadedLevelName);
		Assert.True(Admob.bannerView.isVisible);
		Click("buttonPlay", "Main");
		Assert.False(Admob.bannerView.isVisible);
		Admob.showBanner();
		Click("buttonCharacter", "Karakter");
		Assert.False(Admob.bannerView.isVisible);
		Click("buttonPulse", "");
		Assert.Equal("Karakter", Application.loadedLevelName);
	}

	[Fact]
	public void BackMenuAndReloadButtonsShowInterstitialWhenAsked()
	{
		Click("buttonMenu", "Menu");
		Click("buttonPlay", "Main", loadInterstitialAds: true);
		Assert.False(Admob.interstitial.wasShown);
		foreach (var name in new[] { "backToMenu", "buttonMenu", "buttonReload" })
		{
			// Requesting again before each name keeps a flag set by the previous click from
			// passing this assertion.
			Admob.RequestInterstitial();
			Click(name, "Menu", loadInterstitialAds: true);
			Assert.True(Admob.interstitial.wasShown, name);
		}
	}

	[Fact]
	public void ExitButtonQuitsWithoutLoadingALevel()
	{
		Click("buttonExit", "Menu", isExitButton: true);
		Assert.True(Application.hasQuit);
		// Still null from the reset, which shows that the exit click loaded no level.
		Assert.Null(Application.loadedLevelName);
	}
}
