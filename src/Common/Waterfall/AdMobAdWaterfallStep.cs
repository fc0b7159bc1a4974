/*
 * Implements an ad waterfall step for AdMob, resolving AdMobManager from Manager each time it is
 * needed; of the step's methods, only HideBanner calls that manager.
 */
using Common.Managers;

namespace Common.Waterfall
{
    public class AdMobAdWaterfallStep : IAdWaterfallStep
    {
        /// <summary>
        /// Looked up through Manager.Get on every access rather than cached, so each call uses
        /// whatever instance Manager holds at that moment.
        /// </summary>
        private AdMobManager admobManager {
            get{
                return Manager.Get<AdMobManager>();
            }
        }
        public void ShowInterstitialAd(string adTag, OnShowAdFailed onShowAdFailed){
        }
        public void ShowRewardedAd(string adTag, OnShowRewardedAdCompleted onShowRewardedAdCompleted, OnShowAdFailed onShowAdFailed){
            onShowRewardedAdCompleted(true);
        }
        public void ShowBanner(string adTag, OnShowAdFailed onShowAdFailed){
        }
        public void HideBanner(){
            admobManager.HideBanner();
        }
        /// <summary>
        /// Returns a short fixed name instead of the namespace-qualified type name that
        /// object.ToString would give.
        /// </summary>
        public override string ToString(){
			return "AdMobAdWaterfallStep";
		}
    }
}
