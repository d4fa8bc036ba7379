// Stand-ins for the Google Mobile Ads plug-in's AdSize and AdRequest: empty, since only
// IGoogleMobileAdsBannerClient names them.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}
