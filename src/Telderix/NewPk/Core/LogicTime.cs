/*
 * Keeps the battle's logical clock, which PkLogicManager owns and GetCurrent returns. Each
 * OnUpdate adds the scaled delta to a running time and counts frames, unless the game is over, and
 * then advances a queue of delayed actions. A delayed action first counts its time down with the
 * unscaled delta, then counts its frames down once per update, and runs on the update after both
 * reach zero. ChangeTimeSpeed uses the same queue to restore normal speed.
 */
using System.Collections.Generic;
using Telderix.Common.Security;
using UnityEngine;
using net.telderix.utils;
using System;

namespace Telderix.NewPk.Core {

	public class LogicTime {

		/// <summary>
		/// A queued entry: its seconds are counted down first, then its frames.
		/// </summary>
		private class DelayAction {
			public float time;
			public int frame;
			public Action action;
		}

		/// <summary>
		/// Both server times stay at -1 until StartServerTime and EndServerTime record them.
		/// </summary>
		private long _startServerTime = -1L;
		private long _endServerTime = -1L;

		private bool _isFrameSync = false;
		//限制时间单位s
		public SecurityFloat limitTime = 0f;
		/* 调速影响 */

		private float _deltaTime = 0f;

		private int _frameCount = 0;
		/* 累加 */
		private SecurityFloat _time = 0f;
		private SecurityFloat _timeScale = 1f;

		public bool m_ShowDebugLog = false;

		private List<DelayAction> _delayActions = new List<DelayAction> ();
		private List<DelayAction> remove = new List<DelayAction> ();

		public long startServerTime {
			get {
				return _startServerTime;
			}
		}

		public long endServerTime {
			get {
				return _endServerTime;
			}
		}

		public bool isFrameSync {
			get {
				return _isFrameSync;
			}
		}
		/// <summary>
		/// 逻辑时间倒计时，
		/// 用于玩法时间
		/// </summary>
		/// <returns>The left time.</returns>
		public float GetLeftTime () {
			// This turns negative once the used time passes the limit.
			return limitTime - _time;
		}
		/// <summary>
		/// 获取归一化表示的剩余时间，
		/// 比如剩余时间20s时返回0.5f
		/// </summary>
		/// <returns>The left normalized time.</returns>
		public float GetLeftNormalizedTime () {
			// Expects a positive limitTime; for example, a 40 s limit with 20 s used gives 0.5.
			return (limitTime - _time) / limitTime;
		}
		/// <summary>
		/// 逻辑时间，
		/// 用于玩法时间
		/// </summary>
		/// <returns>The used time.</returns>
		public float GetUsedTime () {
			return _time;
		}
		/// <summary>
		/// 用于玩法时间
		/// </summary>
		public float time {
			get {
				return _time;
			}
		}
		/// <summary>
		/// 获取两帧之间流逝的时间
		/// deltaTime = time - prevTime
		/// 注意：系统使用逻辑时间和系统时间两种概念，
		/// 这里获取的deltaTime和time分别是get当前帧下并经过时间缩放
		/// 系数计算得出的逻辑时间和当前帧到前一帧的逻辑时间误差。
		/// </summary>
		public float deltaTime {
			get {
				// _deltaTime keeps the raw update delta, and only this getter applies the scale.
				return _deltaTime * timeScale;
			}
		}
		/// <summary>
		/// Gets the frame count.
		/// 用于战斗逻辑时间或查看日志等相关操作
		/// </summary>
		/// <value>The frame count.</value>
		public int frameCount {
			get {
				return _frameCount;
			}
		}
		/// <summary>
		/// The time scale is represents game clock for Rate.
		/// Eg. 1.0f is normal sceed, 2.0f is accelerate sceed, and 0.5f is slow sceed;
		/// </summary>
		/// <value>The time scale.</value>
		public float timeScale {
			get {
				return (float)_timeScale;
			}
			set {
				// Negative scales are clamped to 0, which freezes the accumulated time without
				// stopping the frame count.
				_timeScale = Mathf.Max (0, value);
			}
		}
		/// <summary>
		/// 清除所有field状态，如果需要重利用实例
		/// </summary>
		public void ClearAll () {
			_delayActions.Clear ();
		}

		public static LogicTime GetCurrent () {
			return PkLogicManager.GetInstance ().logicTime;
		}


		/// <summary>
		/// 设置是否按帧同步
		/// </summary>
		public void StartFramSync (bool isFrameSync) {
			// Pending delayed actions are always dropped; time and frame counters are reset only
			// when frame sync is turned on.
			_delayActions.Clear ();
			_isFrameSync = isFrameSync;
			if (isFrameSync) {
				_time = 0f;
				_deltaTime = 0f;
				_frameCount = 0;
			}
		}

		public void StartServerTime () {
			_startServerTime = TimeUtil.serverTime;
		}

		public void EndServerTime () {
			_endServerTime = TimeUtil.serverTime;
		}

		void Start () {
			m_ShowDebugLog = false;
		}

		/// <summary>
		/// 发送更新通知时可以自定义deltaTime，让时间系统更加透明
		/// </summary>
		/// <param name="deltaTime">Delta time.</param>
		public void OnUpdate (float deltaTime) {
			ProfileSample.BeginSample ("LogicTime.OnUpdate");
			// After game over the time and frame count stop advancing, but delayed actions below
			// keep running.
			if (!PkLogicManager.GetInstance ().stateMachine.IsGameOver ()) {
				_deltaTime = deltaTime;
				_frameCount += 1;
				_time += deltaTime * timeScale;
			}
			if (BLDebug.isLog2FileEnable) {
				BLDebug.Log2File ("_frameCount" + _frameCount + "|_time" + _time + "|deltaTime" + deltaTime);
			}
			// Delays use the unscaled delta, so a slowdown does not lengthen the timers in the
			// queue, including the one that restores the speed.
			DoDelay (deltaTime);
			ProfileSample.EndSample ();
		}
		/// <summary>
		/// 可以无关触发的世界调速
		/// </summary>
		/// <param name="slowTime">Slow time.</param>
		/// <param name="slowRatio">Slow ratio.</param>
		public void ChangeTimeSpeed (float slowTime, float slowRatio, Action action = null) {
			// Only a clock running at exactly 1 can be slowed, so overlapping slowdowns are
			// refused; the restore always sets the scale back to 1.
			if (timeScale == 1.0f) {
				timeScale = slowRatio;
				DelayRunByTime (slowTime, () => {
					timeScale = 1.0f;
					if (action != null) {
						action ();
					}

				});
			} else {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("ChangeTimeSpeed|失败|timeScale=" + timeScale);
				}
			}
		}

		private void DoDelay (float deltaTime) {
			remove.Clear ();
			// The count is re-read on each pass, so actions queued during this loop are visited in
			// the same pass; removal is postponed to the second loop so that indexes do not shift
			// during iteration.
			for (int i = 0; i < _delayActions.Count; i++) {
				DelayAction da = _delayActions [i];
				if (da.time <= 0f) {
					if (da.frame <= 0) {
						if (da.action != null) {
							if (m_ShowDebugLog && BLDebug.isLogErrorEnabled) {
								BLDebug.LogError (_delayActions.Count + "延迟调用的是：" + da.action.Target + "的" + da.action.Method);
							}
							try {
								da.action ();
							} catch (Exception e) {
								if (BLDebug.isLogErrorEnabled) {
									BLDebug.LogError ("延迟调用出错" + e);
								}
								Debug.LogException (e);
							}
						}
						remove.Add (da);
					} else {
						da.frame -= 1;
					}
				} else {
					da.time -= deltaTime;
				}
			}
			for (int i = 0; i < remove.Count; i++) {
				if (_delayActions.Contains (remove [i])) {
					_delayActions.Remove (remove [i]);
				}
			}
		}
		/// <summary>
		/// 默认帧率下缓存
		/// </summary>
		/// <param name="frameCount">Frame count.</param>
		/// <param name="action">Action.</param>
		public void DelayRunByFrame (int frameCount, Action action) {
			// Example: frame 2 becomes 1 on the first update and 0 on the second, and the action
			// runs on the third.
			DelayAction da = new DelayAction () { frame = frameCount, time = 0f, action = action };
			_delayActions.Add (da);
		}
		/// <param name="delayTime"> seconds</param>
		/// <param name="action">Action.</param>
		public void DelayRunByTime (float delayTime, Action action) {
			DelayAction da = new DelayAction () { frame = 0, time = delayTime, action = action };
			_delayActions.Add (da);
		}
		/// <param name="delayTime">延迟后开始逐帧运行缓存方法列表</param>
		/// <param name="actions">Actions.</param>
		public void DelayRunByPerFram (float delayTime, Action[] actions) {
			for (int i = 0; i < actions.Length; i++) {
				// Entry i waits for the delay and then i + 1 extra frames, so the actions run one
				// per update in array order.
				DelayAction da = new DelayAction () { frame = 1 + i, time = delayTime, action = actions [i] };
				_delayActions.Add (da);
			}
		}
		/// <summary>
		/// 立即运行缓存方法列表
		/// </summary>
		/// <param name="actions">Actions.</param>
		public void RunByPerFram (Action[] actions) {
			for (int i = 0; i < actions.Length; i++) {
				// With no delay, action i counts down from frame i + 1, so the first action runs
				// on the second update after it is queued.
				DelayAction da = new DelayAction () { frame = 1 + i, time = 0f, action = actions [i] };
				_delayActions.Add (da);
			}
		}

		public void DelayRun (float delayTime, int frameCount, Action action) {
			_delayActions.Add (new DelayAction () { frame = frameCount, time = delayTime, action = action });
		}

		public override string ToString () {
			return string.Format (
				"[PkTimeManager: isPauseGame={0}, timeScale={1}, m_ShowDebugLog={2}, isFrameSync={3}, time={4}, deltaTime={5}, frameCount={6}]",
				false, timeScale, m_ShowDebugLog, isFrameSync, time, deltaTime, frameCount);
		}
	}

}
