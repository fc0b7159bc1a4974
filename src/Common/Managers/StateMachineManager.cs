/*
 * Holds the available states and makes one current with its start parameter, replacing the
 * previous current state rather than stacking it.
 */
using System;
using System.Collections.Generic;
using Common.Managers.States;

namespace Common.Managers
{
	public class StateMachineManager : Manager
	{
		public List<State> states = new List<State>();

		public State currentState;

		public bool ContainsState(Type type)
		{
			return this.states.Exists(state => state.GetType() == type);
		}

		/// <summary>
		/// Needs a T in states: otherwise Find gives null and setting its parameter throws.
		/// </summary>
		public void PushState<T>(StartParameter startParameter) where T : State
		{
			this.currentState = this.states.Find(state => state is T);
			this.currentState.startParameter = startParameter;
		}
	}
}
