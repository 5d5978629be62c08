/*
 * Tests mainmenu on the menu built by Menu: which MoPub ads it loads and shows, the links and exit
 * dialog its buttons drive, and the Android escape handling. Some state lives in statics such as
 * MoPubAds.loaded, mainmenu.isBackToMainMenu and Application.platform, so a test resets or
 * restores what it relies on.
 */
using UnityEngine;
using Xunit;
using static Program;

// The engine stand-in keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// mainmenu on the menu that the example builds.
/// </summary>
public class MenuTests
{
	[Fact]
	public void TheEndAdShowsOnlyWhenTheMenuStartsAgainAfterPlay ()
	{
		MoPubAds.loaded.Clear();
		MoPubAds.shown.Clear();
		// False makes this the menu's first start, which shows only the banner.
		mainmenu.isBackToMainMenu = false;
		Menu(0);
		Frames(1);
		Assert.Equal(new[] { MoPubAds._interstitialOnGpEndId, MoPubAds._interstitialOnSelectionId, MoPubAds._interstitialOnGpExitId }, MoPubAds.loaded);
		Assert.Equal(new[] { MoPubAds._bannerAdUnitId }, MoPubAds.shown);
		Tap("play");
		Assert.Equal(Color.gray, Host.Find("play").GetComponent<SpriteRenderer>().color);
		Assert.Equal(1, Application.requestedLevel);
		// A second menu, built after play was tapped, shows the end interstitial that the first
		// one did not.
		Menu(0);
		Frames(1);
		Assert.Contains(MoPubAds._interstitialOnGpEndId, MoPubAds.shown);
	}

	[Fact]
	public void ButtonsOpenTheLinksAndTheExitDialog ()
	{
		mainmenu menu = Menu(0);
		Frames(1);
		Tap("moreapps");
		Assert.StartsWith("https://play.google.com/", Application.openedURL);
		Tap("PrivacyPolicy");
		Assert.Equal("http://privacy-policy.example/", Application.openedURL);
		Tap("feedback");
		Assert.StartsWith("mailto:", Application.openedURL);
		Tap("exit");
		Assert.True(menu.dialogexit.activeSelf);
		Assert.False(menu.play.activeSelf || menu.fb.activeSelf || menu.exit.activeSelf || menu.moreapps.activeSelf);
		Assert.Equal(Color.gray, menu.exit.GetComponent<SpriteRenderer>().color);
		// Gray right after the tap, white again two frames later.
		Frames(2);
		Assert.Equal(Color.white, menu.exit.GetComponent<SpriteRenderer>().color);
		Tap("no");
		Assert.False(menu.dialogexit.activeSelf);
		Assert.True(menu.play.activeSelf && menu.fb.activeSelf && menu.exit.activeSelf && menu.moreapps.activeSelf);
		Assert.False(Application.quitRequested);
		Tap("exit");
		Tap("yes");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void OnAndroidEverySecondEscapeShowsTheNativeExitDialog ()
	{
		Application.platform = RuntimePlatform.Android;
		mainmenu menu = Menu(0);
		Frames(1);
		Host.Press(KeyCode.Escape);
		Frames(1);
		// Read after the first escape; the next two escapes should between them make one native
		// dialog call sequence.
		bool dialogOpen = menu.dialogexit.activeSelf && !menu.play.activeSelf;
		for (int i = 0; i < 2; i++)
		{
			Host.Press(KeyCode.Escape);
			Frames(1);
		}
		// Restored before the asserts, so a failing assert doesn't leave Android set for later
		// tests.
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.True(dialogOpen);
		Assert.Equal(new[] { "instance", "CreateExitDialog", "ShowExitDialog" }, AndroidJavaObject.calls);
	}
}
