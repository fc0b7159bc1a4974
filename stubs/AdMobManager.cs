// Plain stand-in for the AdMob ad service: it shows no ad.
namespace Common.Managers
{
	public class AdMobManager : Manager
	{
		public bool bannerHidden;

		public void HideBanner()
		{
			this.bannerHidden = true;
		}
	}
}
