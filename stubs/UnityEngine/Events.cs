// Stand-in for the Unity engine's UnityEvent and UnityAction: listeners added at run time, called
// in the order added (duplicates kept, as in the engine). Instantiate gives the copy its own
// empty event, since no listener is ever stored in an asset here.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	[Serializable]
	public abstract class UnityEventBase : ICloneOnInstantiate
	{
		readonly List<Delegate> calls = new List<Delegate>();

		protected void AddCall(Delegate call) { if (call != null) calls.Add(call); }
		protected void RemoveCall(Delegate call) { calls.RemoveAll(c => c.Equals(call)); }
		/// <summary>The listeners as they stand when the invoke starts: one added during it waits for the next.</summary>
		protected Delegate[] Calls() { return calls.ToArray(); }

		public void RemoveAllListeners() { calls.Clear(); }

		object ICloneOnInstantiate.CloneOnInstantiate() { return Activator.CreateInstance(GetType(), true); }
	}

	[Serializable]
	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) { AddCall(call); }
		public void RemoveListener(UnityAction call) { RemoveCall(call); }
		public void Invoke() { foreach (Delegate d in Calls()) ((UnityAction)d)(); }
	}

	[Serializable]
	public class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call) { AddCall(call); }
		public void RemoveListener(UnityAction<T0> call) { RemoveCall(call); }
		public void Invoke(T0 arg0) { foreach (Delegate d in Calls()) ((UnityAction<T0>)d)(arg0); }
	}

	[Serializable]
	public class UnityEvent<T0, T1> : UnityEventBase
	{
		public void AddListener(UnityAction<T0, T1> call) { AddCall(call); }
		public void RemoveListener(UnityAction<T0, T1> call) { RemoveCall(call); }
		public void Invoke(T0 arg0, T1 arg1) { foreach (Delegate d in Calls()) ((UnityAction<T0, T1>)d)(arg0, arg1); }
	}
}
