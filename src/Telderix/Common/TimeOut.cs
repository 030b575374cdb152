using System;
using UnityEngine;

namespace Telderix.Common
{
	/// <summary>
	/// 游戏时间的延时调用: calls its action once, time seconds of game time (Time.time, so it
	/// waits while the game is paused) after it is armed, then removes itself from the object.
	/// With no time given the call comes on the next frame.
	/// </summary>
	public class TimeOut : MonoBehaviour
	{
		/// <summary>
		/// Armed at once; Lanuch restarts the wait from now.
		/// </summary>
		public static TimeOut Create (GameObject target, Action call, float time = 0f)
		{
			TimeOut to = target.AddComponent<TimeOut> ();
			to.mCall = call;
			to.mTime = time;
			to.Lanuch ();
			return to;
		}

		private Action mCall;

		private float mTime, timer;

		public void Lanuch ()
		{
			enabled = true;
			timer = Time.time;
		}

		void Update ()
		{
			if (Time.time - timer >= mTime) {
				enabled = false;
				Destroy (this);
				if (mCall != null)
					mCall ();
			}
		}
	}
}
