/*
 * Base types for states and for the parameters handed to them when pushed.
 */
namespace Common.Managers.States
{
	public class StartParameter
	{
	}

	public class State
	{
		public StartParameter startParameter;
	}
}
