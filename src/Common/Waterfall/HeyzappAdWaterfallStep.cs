/*
 * Implements an ad waterfall step on HeyzapManagerV2, fetched from Manager on each access. Each
 * Show method passes the ad tag through and turns the manager's callback enum into the waterfall's
 * failure or completion delegates.
 */
using Common.Managers;
using DoozyUI;

namespace Common.Waterfall
{
	public class HeyzappAdWaterfallStep : IAdWaterfallStep
	{
		// Variables
		private HeyzapManagerV2 heyzapManager {
			get {
				return Manager.Get<HeyzapManagerV2>();
			}
		}

		public void ShowInterstitialAd(string adTag, OnShowAdFailed onShowAdFailed){
			// Only FAILED reaches the caller; any other interstitial callback value is dropped, so
			// success produces no callback.
			heyzapManager.ShowInterstitial(adTag, ( HeyzapManagerV2.InterstitialAdCallbackType callback ) => {
					if ( callback == HeyzapManagerV2.InterstitialAdCallbackType.FAILED ) {
						// Invoke on a null delegate throws, so callers must pass a non-null
						// onShowAdFailed.
						onShowAdFailed.Invoke ();
					}
				}
			);
		}

		public void ShowRewardedAd(string adTag, OnShowRewardedAdCompleted onShowRewardedAdCompleted, OnShowAdFailed onShowAdFailed){
			heyzapManager.ShowRewarded (adTag,
				(HeyzapManagerV2.RewardedAdCallbackType callback) => {
					// Any callback value other than these three invokes neither delegate.
					if ( callback == HeyzapManagerV2.RewardedAdCallbackType.FAILED ) {
						onShowAdFailed.Invoke ();
					} else if ( callback == HeyzapManagerV2.RewardedAdCallbackType.VIDEO_WATCHED_TILL_END ) {
						onShowRewardedAdCompleted.Invoke (true);
					} else if ( callback == HeyzapManagerV2.RewardedAdCallbackType.VIDEO_NOT_WATCHED_TILL_END ) {
						onShowRewardedAdCompleted.Invoke (false);
					}
				}
			);
		}

		public void ShowBanner(string adTag, OnShowAdFailed onShowAdFailed){
			heyzapManager.ShowBanner (adTag, 
				(HeyzapManagerV2.BannerAdCallbackType callback) => {
					if ( callback == HeyzapManagerV2.BannerAdCallbackType.ERROR ) {
						// The failure is reported first, so the banner is hidden only after the
						// caller's handler has run.
						onShowAdFailed.Invoke ();
						HideBanner ();
					}
				}
			);
		}

		public void HideBanner(){
			heyzapManager.HideBanner();
		}

		public override string ToString(){
			return "HeyzappAdWaterfallStep";
		}
	}
}
