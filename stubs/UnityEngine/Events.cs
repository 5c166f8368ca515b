// Part of the engine stand-in: stands in for UnityEngine.Events (UnityEvent and UnityAction).
// Listeners are kept in order; Instantiate copies them, pointed at the copies where their target is
// in the copied tree.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	[Serializable]
	public class UnityEvent
	{
		List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			listeners.Add(call);
		}

		public void Invoke()
		{
			foreach(UnityAction call in listeners.ToArray())
				call();
		}
	}
}
