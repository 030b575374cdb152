/*
 * A component that calls one callback every rate seconds of unscaled time, so it keeps ticking
 * when Time.timeScale changes, and after time seconds stops itself and calls the end callback.
 * Create attaches it disabled, and nothing ticks until Lanuch enables it and stamps both timers.
 */
using System;
using UnityEngine;

namespace Telderix.Common
{
	/// <summary>
	/// 真实时间的定时器
	/// </summary>
	public class RealTimeInterval : MonoBehaviour
	{
	
		public static RealTimeInterval Create (GameObject target, Action rateCall, Action endCall, float time, float rate = 0.1f)
		{
			RealTimeInterval rti = target.AddComponent<RealTimeInterval> ();
			rti.mTime = time;
			rti.mRate = rate;
			rti.enabled = false;
			rti.mRateCall = rateCall;
			rti.mEndCall = endCall;

			return rti;
		}


		private Action mRateCall, mEndCall;

		private float mTime, mRate;

		public void Lanuch ()
		{
			enabled = true;

			rTimer = timer = Time.unscaledTime;
		}

		public void Stop ()
		{
			
			enabled = false;

			if (mEndCall != null)
				mEndCall ();
		}
	
		void Update ()
		{
			// A time of zero or less never expires, so the component runs until Stop is called.
			if (mTime > 0 && Time.unscaledTime - timer > mTime) {
				Stop ();
				return;
			}

			if (Time.unscaledTime - rTimer > mRate) {
				rTimer = Time.unscaledTime;
				mRateCall ();
			}
		}

		private float timer, rTimer;
	}
}
