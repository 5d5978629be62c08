// Stand-in for the ad service: it shows no ads, and only records what was loaded and shown.
using System.Collections.Generic;

/// <summary>
/// Banner and interstitial ads by ad unit id; an interstitial shows only once it was loaded, the
/// banner only once it was set up.
/// </summary>
public static class MoPubAds
{
	public static string _bannerAdUnitId = "banner";
	public static string _interstitialOnGpEndId = "interstitial-gameplay-end";
	public static string _interstitialOnSelectionId = "interstitial-selection";
	public static string _interstitialOnGpExitId = "interstitial-gameplay-exit";
	public static List<string> loaded = new List<string>();
	public static List<string> shown = new List<string>();
	static string banner;

	public static void initBanner (string adUnitId, MoPubAdPosition position) { banner = adUnitId; }

	public static void showBanner ()
	{
		if (banner != null)
			shown.Add(banner);
	}

	public static void loadAd (string adUnitId) { loaded.Add(adUnitId); }

	public static void showAd (string adUnitId)
	{
		if (loaded.Contains(adUnitId))
			shown.Add(adUnitId);
	}
}
