/*
 * Registers each manager under its exact runtime type on Awake, replacing any earlier one; Get
 * throws when no manager of that type has registered.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Common.Managers
{
	public class Manager : MonoBehaviour
	{
		private static Dictionary<Type, Manager> managers = new Dictionary<Type, Manager>();

		public static T Get<T>() where T : Manager
		{
			return (T)managers[typeof(T)];
		}

		protected void Awake()
		{
			managers[this.GetType()] = this;
		}
	}
}
