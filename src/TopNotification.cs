/*
 * Base for notifications that show a ShowInformation payload through SetElement.
 */
using UnityEngine;

public abstract class TopNotification : MonoBehaviour
{
	public abstract void SetElement(ShowInformation information);

	public class ShowInformation
	{
		public string information;
	}
}
