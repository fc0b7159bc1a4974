/*
 * Builds a small scene by hand and drives it as a console demo. LoadScene wires a state machine,
 * two ad managers, a notification and a currency button, keeping the last two in static fields;
 * Main fills and taps them, prints the state each tap leaves, then asks each ad step for a
 * rewarded ad.
 */
using System;
using Common.Managers;
using Common.Waterfall;
using States;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
	public static FishingNotification notification;

	public static Button currencyButton;

	public static void LoadScene(bool withShop)
	{
		GameObject managers = new GameObject();
		StateMachineManager stateMachine = managers.AddComponent<StateMachineManager>();
		stateMachine.states.Add(new PauseState());
		if (withShop)
		{
			stateMachine.states.Add(new CurrencyShopState());
		}
		managers.AddComponent<HeyzapManagerV2>();
		managers.AddComponent<AdMobManager>();
		GameObject notificationObject = new GameObject();
		notification = notificationObject.AddComponent<FishingNotification>();
		notification.button = notificationObject.AddComponent<Button>();
		notification.image = notificationObject.AddComponent<Image>();
		notification.text = notificationObject.AddComponent<Text>();
		GameObject currencyObject = new GameObject();
		currencyButton = currencyObject.AddComponent<Button>();
		currencyObject.AddComponent<CurrencyButton>();
		// Every object gets Awake before any object gets Start, as in Unity, so all managers are
		// registered before any Start runs.
		foreach (string message in new[] { "Awake", "Start" })
		{
			foreach (GameObject gameObject in new[] { managers, notificationObject, currencyObject })
			{
				gameObject.SendMessage(message);
			}
		}
	}

	public static void Main()
	{
		LoadScene(true);
		notification.SetElement(new FishingNotification.CollectionUnlockedInformation { information = "Collection unlocked" });
		Console.WriteLine("Notification: " + notification.text.text);
		notification.button.onClick.Invoke();
		// When a tap pushes no state, currentState is null and the concatenation prints nothing
		// after the label.
		Console.WriteLine("Tapped: " + Manager.Get<StateMachineManager>().currentState);
		currencyButton.onClick.Invoke();
		Console.WriteLine("Currency tapped: " + Manager.Get<StateMachineManager>().currentState);
		foreach (IAdWaterfallStep step in new IAdWaterfallStep[] { new HeyzappAdWaterfallStep(), new AdMobAdWaterfallStep() })
		{
			step.ShowRewardedAd("example", watched => Console.WriteLine(step + " watched till the end: " + watched), () => Console.WriteLine(step + " failed"));
		}
	}
}
