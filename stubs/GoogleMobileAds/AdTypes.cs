// Stand-in for the Google Mobile Ads SDK types that the project's own files name (adsManager's
// interstitial field, the GoogleMobileAds.Common client interfaces). No code creates or calls them: an
// ad service is not rebuilt, and an interstitial never loads anything. AdPosition and Gender are the
// project's own, in src/GoogleMobileAds/Api.
namespace GoogleMobileAds.Api
{
	/// <summary>The size of a banner ad.</summary>
	public class AdSize { }

	/// <summary>The targeting sent with an ad load.</summary>
	public class AdRequest { }

	/// <summary>A full-screen ad; this one never loads.</summary>
	public class InterstitialAd { }
}
