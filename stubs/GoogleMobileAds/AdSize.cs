// Stand-in for the Google Mobile Ads SDK, which can't be had here: the banner size the game asks for.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);

		public readonly int width, height;

		AdSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
