/*
 * Turns a one-shot step into an endless loop. Each cycle runs OnDoUpdateTest to completion, then
 * waits interval seconds (default 1). The loop ends only when its coroutine is stopped.
 */
using System.Collections;
using UnityEngine;

namespace StormUtility.AutoRunner
{
	/// <summary>
	/// 循环执行的自动Test单元
	/// </summary>
	public abstract class AutoUpdateRunnerUnit : AutoRunnerUnit
	{
		public float interval = 1f;

		protected sealed override IEnumerator OnDoTest()
		{
			while (true)
			{
				yield return OnDoUpdateTest();
				yield return new CaltariaWaitForSecondsRealtime(interval);
			}
		}

		protected abstract IEnumerator OnDoUpdateTest();
	}
}
