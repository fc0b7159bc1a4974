/*
 * Contract for one ad provider: each show call takes an ad tag and a failure callback, and
 * rewarded ads also report whether they were watched to the end.
 */
namespace Common.Waterfall
{
	public delegate void OnShowAdFailed();

	public delegate void OnShowRewardedAdCompleted(bool watchedTillEnd);

	public interface IAdWaterfallStep
	{
		void ShowInterstitialAd(string adTag, OnShowAdFailed onShowAdFailed);

		void ShowRewardedAd(string adTag, OnShowRewardedAdCompleted onShowRewardedAdCompleted, OnShowAdFailed onShowAdFailed);

		void ShowBanner(string adTag, OnShowAdFailed onShowAdFailed);

		void HideBanner();
	}
}
