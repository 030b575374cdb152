/*
 * Per-role action state machine that tracks the current status, the previous one, and the logic
 * time at which the current one was entered. ChangeStatus looks up the given IO first in the
 * active map and then in the passive map of BLSkillActionStatusConditionUtil, applies each
 * transition it finds, and reports the final pair to a callback. CanDOIO does the same lookups
 * without changing state. All times come from PkLogicManager's logic clock.
 */
using System;
using UnityEngine;
using net.telderix.utils;
using DG.Tweening;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 状态机
	/// </summary>
	[Serializable]
	public class BLSkillActionStatusMachine
	{
		private Role thisRole;

		[UnityEngine.SerializeField]//要让unity序列化，编辑器面板才能显示
		private BLSkillActionStatusType _prevState = BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN;//前一个状态
		[UnityEngine.SerializeField]
		public BLSkillActionStatusType _currentState = BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN;//当前状态:普通攻击，移动，空闲，技能

		/// <summary>
		/// Reset on each successful transition and by InitActionStatus; CurrentStateContinueTime is
		/// measured from it.
		/// </summary>
		private float _currentStateEnteredTime = 0;//进入这个状态的时间

		public float qiechuDonghuaDelayTime;//切刺的动画延迟播放

		public BLSkillActionStatusMachine (Role thisRole)
		{
			this.thisRole = thisRole;
		}

		public BLSkillActionStatusType prevState
		{
			get{ return _prevState; }
		}

		public BLSkillActionStatusType currentState
		{
			get
			{
				return _currentState;
			}
		}

		/// <summary>
		/// Gives the elapsed logic time in the current status; for example, entered at 12.0 with
		/// the clock now at 13.5 gives 1.5.
		/// </summary>
		public float CurrentStateContinueTime{
			get{
				return PkLogicManager.GetInstance ().logicTime.time - _currentStateEnteredTime;
			}
		}

		/// <summary>
		/// Sets both states directly and restarts the timer, without any transition lookup or
		/// callback.
		/// </summary>
		public void InitActionStatus(BLSkillActionStatusType _prevStateTmp, BLSkillActionStatusType _currentStateTmp){
			_prevState = _prevStateTmp;
			_currentState = _currentStateTmp;
			_currentStateEnteredTime = PkLogicManager.GetInstance().logicTime.time;
		}

		/** 切换状态 
		 * 返回值，表示是否成功改变
		 */

		public bool ChangeStatus (BLSkillActionStatusIOType ioType, Action<BLSkillActionStatusType,BLSkillActionStatusType> callback)
		{
			//由IO类型获得 BLSkillActionStatusCondition
			if (!CanDOIO (ioType))
			{
				// When neither map has an entry for this IO from the current status, the method
				// returns false with no state change and no callback.
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError ("不是可以流转的io" + ioType + "|当前状态为" + currentState);
				}
				return false;
			}

			bool isChangeSucceed = false;
			BLSkillActionStatusCondition condition = BLSkillActionStatusConditionUtil.GetZhudongBLSkillActionStatusCondition (this._currentState, (int)ioType);
			if (condition != null)
			{
				_prevState = _currentState;

				_currentState = condition.toStatus;

				_currentStateEnteredTime = PkLogicManager.GetInstance().logicTime.time;
				if (PkLogicManager.isLog2FileForceEnable)
				{
					PkLogicManager.Log2FileForce (thisRole.getRoleIdStr () + "主动改变状态成功，找到可以改变状态的io，" + _prevState + "|通过" + ioType + "|到了" + _currentState + 
																				"|_currentStateEnteredTime="+_currentStateEnteredTime);
				}
				isChangeSucceed = true;
			}
			else
			{
				if (BLDebug.isLogEnabled)
				{
					BLDebug.Log ("主动改变状态失败，没有找到可以改变状态的io，" + this._currentState + "|" + ioType);
				}
			}

			// The passive lookup uses _currentState after any active transition above, so one call
			// can move twice. If the active entry takes A to B and B has a passive entry for the
			// same IO to C, the result is prev B, current C.
			BLSkillActionStatusCondition condition2 = BLSkillActionStatusConditionUtil.GetBeidongBLSkillActionStatusCondition (this._currentState, (int)ioType);
			if (condition2 != null)
			{
				_prevState = _currentState;

				_currentState = condition2.toStatus;
				_currentStateEnteredTime = PkLogicManager.GetInstance().logicTime.time;

				if (PkLogicManager.isLog2FileForceEnable)
				{
					PkLogicManager.Log2FileForce (thisRole.getRoleIdStr () + "被动改变状态成功，找到可以改变状态的io，" + _prevState + "|通过" + ioType + "|到了" + _currentState + 
																				"|_currentStateEnteredTime="+_currentStateEnteredTime);
				}
				isChangeSucceed = true;
			}
			else
			{
				if (BLDebug.isLogEnabled)
				{
					BLDebug.Log ("被动改变状态失败，没有找到可以改变状态的io，" + this._currentState + "|" + ioType);
				}
			}

			// The callback runs once with the final prev/current pair; an exception from it is
			// logged and the method still returns true.
			if (isChangeSucceed && callback!=null) {
				try {
					callback(_prevState, _currentState);
				} catch (Exception ex) {
					if (BLDebug.isLogExceptionEnabled) {
						BLDebug.LogException (ex);
					}
				}
			}

			return isChangeSucceed; //改变状态时，无论是从什么状态变到什么，都会发送那个关键的消息
		}
			
		public bool CanDOIO (BLSkillActionStatusIOType ioType)
		{
			BLSkillActionStatusCondition condition = BLSkillActionStatusConditionUtil.GetZhudongBLSkillActionStatusCondition (this._currentState, (int)ioType);
			if (condition != null)
			{
				return true;
			}

			BLSkillActionStatusCondition condition2 = BLSkillActionStatusConditionUtil.GetBeidongBLSkillActionStatusCondition (this._currentState, (int)ioType);
			if (condition2 != null)
			{
				return true;
			}

			return false;
		}
	}
}
