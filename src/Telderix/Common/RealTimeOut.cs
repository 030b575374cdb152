using System;
using UnityEngine;

namespace Telderix.Common
{
	/// <summary>
	/// 真实时间的延时调用: calls its action once, time seconds of unscaled time after it is
	/// armed, then removes itself from the object.
	/// </summary>
	public class RealTimeOut : MonoBehaviour
	{
		/// <summary>
		/// Armed at once, so a caller that never calls Lanuch still gets its call; Lanuch restarts
		/// the wait from now.
		/// </summary>
		public static RealTimeOut Create (GameObject target, Action call, float time)
		{
			RealTimeOut rto = target.AddComponent<RealTimeOut> ();
			rto.mCall = call;
			rto.mTime = time;
			rto.Lanuch ();
			return rto;
		}

		private Action mCall;

		private float mTime, timer;

		public void Lanuch ()
		{
			enabled = true;
			timer = Time.unscaledTime;
		}

		void Update ()
		{
			if (Time.unscaledTime - timer >= mTime) {
				enabled = false;
				Destroy (this);
				if (mCall != null)
					mCall ();
			}
		}
	}
}
