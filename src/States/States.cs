/*
 * Concrete states that the state machine can hold, and the start parameters for the pause and
 * currency shop states, which carry only plain data.
 */
using Common.Managers.States;

namespace States
{
	public class PauseState : State
	{
	}

	public class CurrencyShopState : State
	{
	}

	public class PauseStateStartParameter : StartParameter
	{
		public bool canSave;

		public bool allowTimeChange;

		public string categoryToOpen;
	}

	public class CurrencyShopParameter : StartParameter
	{
		public bool flag;

		public object context;

		public CurrencyShopParameter(bool flag, object context)
		{
			this.flag = flag;
			this.context = context;
		}
	}
}
