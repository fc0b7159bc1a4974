/*
 * Opens the currency shop when the attached button is clicked, if the state machine contains that
 * shop state.
 */
using UnityEngine;
using UnityEngine.UI;




[RequireComponent (typeof (Button))]
public class CurrencyButton : MonoBehaviour
{
	private void Start()
	{
		this.GetComponent<Button>().onClick.AddListener(() =>
			{
				// This check runs on each click rather than once in Start, so it reflects the
				// state machine's current contents.
				if(Common.Managers.Manager.Get<Common.Managers.StateMachineManager>().ContainsState(typeof(States.CurrencyShopState)))
				{
					Common.Managers.Manager.Get<Common.Managers.StateMachineManager>().PushState<States.CurrencyShopState>(new States.CurrencyShopParameter(false, null));
				}
			});

	}
}
