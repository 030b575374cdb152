/*
 * Tracks a skill user's current and previous status and lets callers register exit, enter and
 * check callbacks per ordered pair of statuses, keyed by a string such as "A|2|B" for a move from
 * A to B. changeState and needFroward both reject pairs that SkillStatusUtil.canForward refuses.
 * Alongside this, three timed effects (Jingu, Chenmo, Xuanyun) and a dead flag each keep their own
 * start time, and the timed effects expire lazily when their getter is read. All timing uses
 * Unity's Time.time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.skills
{
		[Serializable]
		public class SkillStateMachine
		{
				/// <summary>
				/// Only the two public status fields are serialized by Unity here; the timers,
				/// flags and callback maps start fresh after deserialization.
				/// </summary>
				public SkillStatus _prevState;
				public SkillStatus _currentState;
				float _currentStateEnteredTime;
				SkillStateMachineAction _callBack;

				float _deadTime;
				bool _isDead;

				float _periodTimeNeed4Jingu;
				float _jinguTime;
				bool _isJingu;
				float _periodTimeNeed4Chenmo;
				float _chenmoTime;
				bool _isChenmo;
				float _periodTimeNeed4Xuanyun;
				float _xuanyunTime;
				bool _isXuanyun;

				/// <summary>
				/// The three maps share one key format built from the from-status and to-status, so
				/// the same pair key reaches the exit, enter and check entries.
				/// </summary>
				readonly Dictionary<String,Action> onEnterActionMap = new Dictionary<String, Action> ();
				readonly Dictionary<String,Action> onExitActionMap = new Dictionary<String, Action> ();
				readonly Dictionary<String,Func<Boolean>> checkStateActionMap = new Dictionary<String, Func<Boolean>> ();

				public SkillStateMachine ()
				{
				}


				//
				//被杀死之后靠地的时间哦
				//
				public float CurrentDeadStayTime {
						// Measures from the last assignment to isDead, whether true or false;
						// before any assignment _deadTime is 0, so this equals Time.time.
						get {
								return Time.time - this._deadTime;
						}
				}

				//
				//被杀死
				///
				public Boolean isDead {
						set {
								this._isDead = value;
								this._deadTime = Time.time;
						}
						get {
								return this._isDead;
						}
				}


				//
				//被禁锢的时间
				//
				public float CurrentJinguStayTime {
						get {
								// Reads through isJingu, so an expired effect is cleared first and
								// 0 is returned.
								return this.isJingu ? Time.time - this._jinguTime : 0f;
						}
				}


				//
				//外加state==》开始禁锢
				//
				public void beginJingu (float periodTimeNeed)
				{
						if (BLDebug.isLogErrorEnabled) {
								BLDebug.LogError ("开始禁锢：" + periodTimeNeed);
						}
						// A period of zero or below is ignored and leaves any running effect
						// unchanged; a positive period restarts the clock.
						if (periodTimeNeed > 0f) {
								this._periodTimeNeed4Jingu = periodTimeNeed;
								this.isJingu = true;
						}
				}

				//
				//被禁锢
				///
				public Boolean isJingu {
						// Setting true directly keeps the stored period; with period 0 the getter
						// reports true only while Time.time still equals the start time.
						set {
								this._isJingu = value;
								if (this._isJingu) {
										this._jinguTime = Time.time;
								} else {
										this._jinguTime = 0f;
								}
						}
	
						get {
								// Example: beginJingu(2) at Time.time 10 reads true up to 12 and
								// false at 12.1, since 2.1 > 2. A start time of 0 or below also
								// counts as inactive.
								if (this._jinguTime <= 0f || Time.time - this._jinguTime > this._periodTimeNeed4Jingu) {
										this._isJingu = false;
										this._periodTimeNeed4Jingu = 0f;
										this._jinguTime = 0f;
								}
								return this._isJingu;
						}
				}


				//
				//被沉默的时间
				//
				public float CurrentChenmoStayTime {
						get {
								return this.isChenmo ? Time.time - this._chenmoTime : 0f;
						}
				}

				//
				//外加state==》开始沉默
				//
				public void beginChenmo (float periodTimeNeed)
				{
						if (BLDebug.isLogErrorEnabled) {
								BLDebug.LogError ("开始沉默：" + periodTimeNeed);
						}
						if (periodTimeNeed > 0f) {
								this._periodTimeNeed4Chenmo = periodTimeNeed;
								this.isChenmo = true;
						}
				}

				//
				//被沉默
				///
				public Boolean isChenmo {
						set {
								this._isChenmo = value;
								if (this._isChenmo) {
										this._chenmoTime = Time.time;
								} else {
										this._chenmoTime = 0f;
								}
						}
	
						get {
								// Same lazy expiry as isJingu, using the Chenmo period and start
								// time.
								if (this._chenmoTime <= 0f || Time.time - this._chenmoTime > this._periodTimeNeed4Chenmo) {
										this._isChenmo = false;
										this._periodTimeNeed4Chenmo = 0f;
										this._chenmoTime = 0f;
								}
								return this._isChenmo;
						}
				}


				//
				//被眩晕的时间
				//
				public float CurrentXuanyunStayTime {
						get {
								return this.isXuanyun ? Time.time - this._xuanyunTime : 0f;
						}
				}

				//
				//外加state==》开始眩晕
				//
				public void beginXuanyun (float periodTimeNeed)
				{
						if (BLDebug.isLogErrorEnabled) {
								BLDebug.LogError ("开始眩晕：" + periodTimeNeed);
						}
						if (periodTimeNeed > 0f) {
								this._periodTimeNeed4Xuanyun = periodTimeNeed;
								this.isXuanyun = true;
						}
				}

				//
				//被眩晕
				///
				public Boolean isXuanyun {
						set {
								this._isXuanyun = value;
								if (this._isXuanyun) {
										this._xuanyunTime = Time.time;
								} else {
										this._xuanyunTime = 0f;
								}
						}
	
						get {
								// Same lazy expiry as isJingu, using the Xuanyun period and start
								// time.
								if (this._xuanyunTime <= 0f || Time.time - this._xuanyunTime > this._periodTimeNeed4Xuanyun) {
										this._isXuanyun = false;
										this._periodTimeNeed4Xuanyun = 0f;
										this._xuanyunTime = 0f;
								}
								return this._isXuanyun;
						}
				}

				//
				//受外代理action
				///
				public SkillStateMachineAction callback {
						get {
								return this._callBack;
						}
						set {
								this._callBack = value;
								// Each assignment hands this machine and the new value to
								// SkillStatusUtil.bindStateAction.
								SkillStatusUtil.bindStateAction (this, value);
						}
				}

				//
				//当前状态
				///
				public SkillStatus CurrentState {
						get { return _currentState; }
				}
				//
				//当前status的停留时间
				//
				public float CurrentStateStayTime {
						get { return Time.time - _currentStateEnteredTime; }
				}
				//
				//前个status
				///
				public SkillStatus PrevState {
						get { return _prevState; }
				}

				//
				//换个状态
				//
				public Boolean changeState (SkillStatus to)
				{
						// A move to the current status succeeds without running any callback or
						// resetting the stay time.
						if (this._currentState == to) {
								return true;
						}
						if (!SkillStatusUtil.canForward (this._currentState, to)) {
								if (BLDebug.isLogErrorEnabled) {
										BLDebug.LogError (this + "|changeState|" + this._currentState + "|to|" + to + "|is not possiable!!!!!");
								}
								return false;
						}
						// The exit action runs before the state and its timestamps change; the
						// enter action runs after.
						Action act = null;
						String key = this._currentState + "|2|" + to;
						// A pair with no entry, or a null entry, runs nothing; the move still
						// happens.
						if (this.onExitActionMap.TryGetValue (key, out act) && act != null) {
								act ();
						}
						this._prevState = this._currentState;
						// Resetting the entry time here makes CurrentStateStayTime count from this
						// move, and the enter callback already sees the new status.
						this._currentStateEnteredTime = Time.time;
						this._currentState = to;
						if (this.onEnterActionMap.TryGetValue (key, out act) && act != null) {
								act ();
						}
						return true;
				}

				//
				//需要
				//
				public Boolean needFroward (SkillStatus to)
				{
						// Unlike changeState, this has no early return for the same status, so
						// that case depends on canForward.
						if (!SkillStatusUtil.canForward (this._currentState, to)) {
								if (BLDebug.isLogErrorEnabled) {
										BLDebug.LogError (this + "|needFroward|" + this._currentState + "|to|" + to + "|is not possiable!!!!!");
								}
								return false;
						}
						Func<Boolean> func = null;
						String key = this._currentState + "|2|" + to;
						// Returns the registered check's answer; without a registered check the
						// move is reported as not needed.
						if (this.checkStateActionMap.TryGetValue (key, out func)) {
								return func ();
						}
						return false;
				}

				//
				//setOnExitAction
				//
				public void setOnExitAction (SkillStatus crtState, SkillStatus toState, Action act)
				{
						String key = crtState + "|2|" + toState;
						// Indexer assignment replaces any callback already stored for this pair.
						onExitActionMap [key] = act;
				}

				//
				//removeOnExitAction
				//
				public void removeOnExitAction (SkillStatus crtState, SkillStatus toState)
				{
						String key = crtState + "|2|" + toState;
						// Removing a pair that was never set does nothing.
						onExitActionMap.Remove (key);
				}

				//
				//setOnEnterAction
				//
				public void setOnEnterAction (SkillStatus prevState, SkillStatus toState, Action act)
				{
						String key = prevState + "|2|" + toState;
						onEnterActionMap [key] = act;
				}
				//
				//removeOnEnterAction
				//
				public void removeOnEnterAction (SkillStatus prevState, SkillStatus toState)
				{
						String key = prevState + "|2|" + toState;
						onEnterActionMap.Remove (key);
				}

				//
				//setCheckStateAction
				//
				public void setCheckStateAction (SkillStatus crtState, SkillStatus toState, Func<Boolean> act)
				{
						String key = crtState + "|2|" + toState;
						// Registering a check replaces any earlier one for the same pair.
						checkStateActionMap [key] = act;
				}

				//
				//removeCheckStateAction
				//
				public void removeCheckStateAction (SkillStatus crtState, SkillStatus toState)
				{
						String key = crtState + "|2|" + toState;
						checkStateActionMap.Remove (key);
				}

				public override string ToString ()
				{
						// Used in the error messages from changeState and needFroward.
						return string.Format ("[SkillStateMachine: _currentState={0}, _prevState={1}, _currentStateEnteredTime={2}]", _currentState, _prevState, _currentStateEnteredTime);
				}

		}


		//
		//技能状态enum comparer
		///
		public class SkillStatusEnumComparer : IEqualityComparer<SkillStatus>
		{
				public SkillStatusEnumComparer ()
				{
				}

				public bool Equals (SkillStatus x, SkillStatus y)
				{
						// Compares the enum values directly.
						return x == y;
				}

				public int GetHashCode (SkillStatus obj)
				{
						// Uses the enum's integer value, so equal statuses always produce equal
						// hashes, as Equals requires.
						return (int)obj;
				}
		}
}
