// Stand-in for the Google Mobile Ads SDK, which can't be had here: a request for an ad.
namespace GoogleMobileAds.Api
{
	public class AdRequest { }
}
