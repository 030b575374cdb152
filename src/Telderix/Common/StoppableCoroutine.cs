/*
 * Runs an iterator and every iterator it yields as one Unity coroutine, keeping them on a stack so
 * that Stop halts the whole nested chain before its next step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.Common
{
	public class StoppableCoroutine
	{
		readonly Stack<IEnumerator> routineStack;
		bool terminated;

		public StoppableCoroutine(MonoBehaviour monoBehaviour, IEnumerator routine)
		{
			terminated = false;
			routineStack = new Stack<IEnumerator>();
			routineStack.Push(routine);
			monoBehaviour.StartCoroutine(CoreCoroutine());	
		}

		public void Stop() { terminated = true; }

		IEnumerator CoreCoroutine()
		{
			while(routineStack.Count > 0)
			{
				if(terminated)//协程被终止
					break;

				IEnumerator routine = routineStack.Peek();

				if(routine.MoveNext())
				{
					// A yielded IEnumerator is stepped here directly instead of being handed to
					// Unity; any other value, such as a wait instruction, is yielded through.
					var returnEnumerator = routine.Current as IEnumerator;

					if(returnEnumerator != null)
						routineStack.Push(returnEnumerator);
					else
						yield return routine.Current;
				}
				else
					routineStack.Pop();
			}
		}
	}
}
