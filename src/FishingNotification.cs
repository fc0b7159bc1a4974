/*
 * Shows a top notification with an icon and text for an unlocked collection, and opens the pause
 * menu on its Collections category when tapped.
 */
using Common.Managers;
using States;
using UnityEngine;
using UnityEngine.UI;

public class FishingNotification : TopNotification
{
	public Button button;

	public Image image;

	public Text text;

	private void Awake()
	{
		// The listener is added once in Awake, so each tap pushes a new PauseState that allows
		// saving and time changes.
		this.button.onClick.AddListener(() =>
		{
			PauseStateStartParameter startParameter = new PauseStateStartParameter();
			startParameter.canSave = true;
			startParameter.allowTimeChange = true;
			startParameter.categoryToOpen = "Collections";
			Manager.Get<StateMachineManager>().PushState<PauseState>(startParameter);
		});
	}

	public override void SetElement(TopNotification.ShowInformation information)
	{
		// Callers must pass a CollectionUnlockedInformation, because the field reads below depend
		// on this cast.
		FishingNotification.CollectionUnlockedInformation collectionUnlockedInformation = information as FishingNotification.CollectionUnlockedInformation;
		this.image.sprite = collectionUnlockedInformation.icon;
		this.text.text = collectionUnlockedInformation.information;
	}

	/// <summary>
	/// Adds the icon to the shown information.
	/// </summary>
	public class CollectionUnlockedInformation : TopNotification.ShowInformation
	{
		public Sprite icon;
	}
}
