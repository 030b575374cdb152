using System;
using UnityEngine;

namespace Telderix.Common
{
	/// <summary>
	/// 真实时间的条件定时器: every rate seconds of unscaled time it first asks stopCondition, and
	/// stops (removing itself) once that is true; otherwise it runs the action. Nothing runs until
	/// Lanuch.
	/// </summary>
	public class RealTimeIntervalCondition : MonoBehaviour
	{
		public static RealTimeIntervalCondition Create (GameObject target, Action rateCall, Func<bool> stopCondition, float rate)
		{
			RealTimeIntervalCondition rtic = target.AddComponent<RealTimeIntervalCondition> ();
			rtic.enabled = false;
			rtic.mRateCall = rateCall;
			rtic.mStopCondition = stopCondition;
			rtic.mRate = rate;
			return rtic;
		}

		private Action mRateCall;

		private Func<bool> mStopCondition;

		private float mRate, timer;

		public void Lanuch ()
		{
			enabled = true;
			timer = Time.unscaledTime;
		}

		public void Stop ()
		{
			enabled = false;
			Destroy (this);
		}

		void Update ()
		{
			if (Time.unscaledTime - timer < mRate)
				return;
			timer = Time.unscaledTime;
			if (mStopCondition ()) {
				Stop ();
				return;
			}
			mRateCall ();
		}
	}
}
