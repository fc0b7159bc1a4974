/*
 * Checks what the hand-built scene from Example does on taps and ad calls. Each test calls
 * LoadScene first, which re-registers every manager type and resets the static fields, replacing
 * objects from earlier tests.
 */
using Common.Managers;
using Common.Waterfall;
using States;
using UnityEngine;
using Xunit;
using static Example;
using Rewarded = Common.Managers.HeyzapManagerV2.RewardedAdCallbackType;

public class GameTests
{
	[Fact]
	public void NotificationShowsItsElementAndTapOpensCollections()
	{
		LoadScene(true);
		Sprite icon = new Sprite();
		notification.SetElement(new FishingNotification.CollectionUnlockedInformation { icon = icon, information = "A" });
		Assert.Same(icon, notification.image.sprite);
		Assert.Equal("A", notification.text.text);
		notification.button.onClick.Invoke();
		// IsType returns the state already cast; a parameter of another type makes the cast throw
		// and the test fail.
		PauseStateStartParameter parameter = (PauseStateStartParameter)Assert.IsType<PauseState>(Manager.Get<StateMachineManager>().currentState).startParameter;
		Assert.True(parameter.canSave && parameter.allowTimeChange);
		Assert.Equal("Collections", parameter.categoryToOpen);
	}

	[Fact]
	public void CurrencyButtonOpensTheShopOnlyWhenHeld()
	{
		// Without the shop state listed, the tap must leave no current state; the second LoadScene
		// then registers a new state machine that holds it.
		LoadScene(false);
		currencyButton.onClick.Invoke();
		Assert.Null(Manager.Get<StateMachineManager>().currentState);
		LoadScene(true);
		currencyButton.onClick.Invoke();
		Assert.IsType<CurrencyShopState>(Manager.Get<StateMachineManager>().currentState);
	}

	[Fact]
	public void HeyzapFailuresReachTheCallerAndHideTheBanner()
	{
		LoadScene(true);
		int failures = 0;
		HeyzappAdWaterfallStep step = new HeyzappAdWaterfallStep();
		// The stub's default results are FAILED and ERROR, the first members of their enums, so
		// each call should fail once.
		step.ShowInterstitialAd("", () => failures++);
		step.ShowBanner("", () => failures++);
		Assert.Equal(2, failures);
		Assert.True(Manager.Get<HeyzapManagerV2>().bannerHidden);
	}

	/// <summary>
	/// Booleans append as "True" or "False"; SHOWN should call neither callback, leaving the report
	/// empty.
	/// </summary>
	[Theory]
	[InlineData(Rewarded.VIDEO_WATCHED_TILL_END, "True")]
	[InlineData(Rewarded.VIDEO_NOT_WATCHED_TILL_END, "False")]
	[InlineData(Rewarded.FAILED, "failed")]
	[InlineData(Rewarded.SHOWN, "")]
	public void HeyzapRewardedAdReportsItsOutcome(Rewarded result, string expected)
	{
		LoadScene(true);
		Manager.Get<HeyzapManagerV2>().rewardedResult = result;
		string report = "";
		new HeyzappAdWaterfallStep().ShowRewardedAd("", watched => report += watched, () => report += "failed");
		Assert.Equal(expected, report);
	}

	[Fact]
	public void AdMobGrantsARewardedAdAndHidesItsBanner()
	{
		LoadScene(true);
		bool granted = false;
		AdMobAdWaterfallStep step = new AdMobAdWaterfallStep();
		step.ShowRewardedAd("", watched => granted = watched, null);
		step.HideBanner();
		Assert.True(granted);
		Assert.True(Manager.Get<AdMobManager>().bannerHidden);
	}
}
