// Plain stand-in for the Heyzap ad service: it shows no ad and answers with the results below, failures by default.
using System;

namespace Common.Managers
{
	public class HeyzapManagerV2 : Manager
	{
		public enum InterstitialAdCallbackType { FAILED, SHOWN }

		public enum RewardedAdCallbackType { FAILED, SHOWN, VIDEO_WATCHED_TILL_END, VIDEO_NOT_WATCHED_TILL_END }

		public enum BannerAdCallbackType { ERROR, LOADED }

		public InterstitialAdCallbackType interstitialResult;

		public RewardedAdCallbackType rewardedResult;

		public BannerAdCallbackType bannerResult;

		public bool bannerHidden;

		public void ShowInterstitial(string adTag, Action<InterstitialAdCallbackType> callback)
		{
			callback(this.interstitialResult);
		}

		public void ShowRewarded(string adTag, Action<RewardedAdCallbackType> callback)
		{
			callback(this.rewardedResult);
		}

		public void ShowBanner(string adTag, Action<BannerAdCallbackType> callback)
		{
			callback(this.bannerResult);
		}

		public void HideBanner()
		{
			this.bannerHidden = true;
		}
	}
}
