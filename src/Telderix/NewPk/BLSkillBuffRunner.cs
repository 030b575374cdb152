/*
 * Implements the shared lifecycle of a timed buff that a sender role places on a receiver role,
 * timed against PkLogicManager's logic clock. The constructor records the start time and loads the
 * buff's config row by id. InitByParams then binds the receiver and trigger, sets the end time
 * from trigger parameter 1, and runs OnInit. OnStart, OnUpdate each frame and OnEnd wrap the
 * virtual OnSub hooks that subclasses override; around them they handle animation pause, action
 * interruption, the looping buff animation and periodic ticks, and they send view events. OnEnd
 * detaches the runner from its receiver, and CanCover decides which of two buffs sharing a
 * uniqueId may replace the other.
 */
using System;
using UnityEngine;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

namespace Telderix.NewPk {
	public abstract class BLSkillBuffRunner {	
		public const int pveDazhaoBuffTriggerId = 1;
		public const int pveShanbiBuffTriggerId = 2;
		public const int pveQieruQiechuBuffTriggerId = 2;
		public const int pvpDazhaoBuffTriggerId = 3;
		public const int DOTBuffTriggerId = 4;
		public const int DOTBurnBuffTriggerId = 5;
		public const int freezingBuffId = 5;
		public const int hudunBuffTriggerId = 6;
		public const int podunxuanyunBuffTriggerId = 7;

		protected int _buffId = -1;
		protected float _buffStartTime;   // 逻辑战斗开始算起开始时间
		protected float _buffEndTime;	 // 逻辑战斗开始算起结束时间

		protected Role _sender; // 施法者
		protected Role _receiver; // 接收者
		protected TblskillbuffBuff4Proto _buffConfig;
		protected SkillTrigger _skillTrigger;//技能Trigger信息
		public int skillSeq;
		public Skill skill;

		//base._nextSubUpdateByContinueTime 记录buf下一次触发更新的时间
		protected float _nextSubUpdateByContinueTime;

		//激活时动画速度 暂停
		private float cachedAnimationSpeed = 1f;

		/*
		 * 以下参数仅为解决bug
		 */
		private bool inited;
		/// <summary>
		/// Together with inited, these flags make OnInit, OnStart and OnEnd each take effect only
		/// once per instance. A repeated call only logs an error and returns.
		/// </summary>
		private bool started;
		private bool ended;

		/// <summary>
		/// The start time is read from the logic clock here, so the duration set later in
		/// InitByParams is measured from construction, not from OnStart.
		/// </summary>
		public BLSkillBuffRunner(int _buffIdTmp, Role _senderTmp) {
			_buffId = _buffIdTmp;
			_buffConfig = TblskillbuffBuff4ProtoArrayCsvHelper.GetById(_buffId);
			_sender = _senderTmp;
			_buffStartTime = PkLogicManager.GetInstance().logicTime.time;
		}

		public SkillTrigger skillTrigger {
			get {
				return _skillTrigger;
			}
		}

		public float buffStartTime {
			get {
				return _buffStartTime;
			}
		}

		public float buffEndTime {
			get {
				return _buffEndTime;
			}
			set {
				_buffEndTime = value;
			}
		}

		public int buffId {
			get {
				return _buffId;
			}
		}

		public Role sender {
			get {
				return _sender;
			}
		}

		public Role receiver {
			get {
				return _receiver;
			}
		}

		public TblskillbuffBuff4Proto buffConfig {
			get {
				return _buffConfig;
			}
		}

		/// 初始化runner的执行参数(在上面的runner添加runner之后立即执行)
		public void InitByParams(Role _receiverTmp, SkillTrigger skillTrigger) {
			_receiver = _receiverTmp;
			_skillTrigger = skillTrigger;
			// The first value of trigger parameter 1 is converted by TimeUtil.WanfenbiLong2Time.
			// The end time is that span after _buffStartTime.
			_buffEndTime = _buffStartTime + TimeUtil.WanfenbiLong2Time(skillTrigger.GetParameters(1)[0]);
			// OnInit runs only after the receiver and trigger are assigned, so OnSubInit overrides
			// can read both.
			OnInit();
		}

		/// 初始化时执行此函数
		public void OnInit() {
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning("" + _buffConfig.buffName + "执行初始化:" + this);
			}
			if (inited) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("yijing OnInit");
				}
				return;
			}
			inited = true;
			OnSubInit();
			// With a positive period, the first tick is due one period into the buff's life. For
			// example, a period of 1 schedules ticks at continue times 1, 2, 3 and so on; a period
			// of 0 or less never schedules one.
			if (0 < GetEventPeriodTime()) {
				_nextSubUpdateByContinueTime = GetEventPeriodTime();
			}
		}

		/// 子buff初始化时执行此函数
		public virtual void OnSubInit() { }

		/// 启动时执行此函数
		public void OnStart() {
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning("BuffOnStart执行启动:" + this);
			}
			if (started) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("yijing OnStart");
				}
				return;
			}
			started = true;
			try {
				// The subclass hook runs first inside the try. An exception there skips the shared
				// pause and interrupt steps below, but not the control-passive check and the view
				// events after the catch.
				OnSubStart();
				//这里是显示
				if (buffId == 30 && sender != null && sender.GetRoleType() == RoleType.BuffBall) {
					RankedGameViewEvent @event = RankedGameViewEvent.NewEvent();
					@event.type = RankedGameViewEventType.ShowKuangBao;
					@event.role = receiver;
					PKViewEventManager.Send(@event);
				}

				// The current speed is cached before being set to 0 so that OnEnd can put it back.
				if (0 < buffConfig.aniPause) {//动画暂停
					cachedAnimationSpeed = receiver.logicAnimator.speed;
					receiver.logicAnimator.speed = 0f;
				}
				// Each interrupt column that is set ends the receiver's current action of that
				// kind by firing IOTYPE_STATUS_END on its state machine.
				if (_buffConfig.attackInterrupt > 0 && receiver.stateMachine.IsAttacking()) {//普攻中断
					receiver.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
				}
				if (_buffConfig.skillInterrupt > 0) {
					if (receiver.stateMachine.IsSkilling() || receiver.stateMachine.IsFangun()) {//技能中断
						receiver.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
					}
				}
				if (_buffConfig.whetherMove > 0 && receiver.stateMachine.IsRunning()) {//移动中断
					receiver.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
				}
			}
			catch (Exception e) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("" + ToString());
				}
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("" + GetBLSkillBuffType() + "启动时OnSubStart出错" + receiver.getRoleIdStr() + receiver.GetRoleType() + receiver.GetType());
				}
				Debug.LogException(e);
			}
			// Applies only when this buff's tendency is 3. The receiver's
			// KongzhishiShuxingZengqiangBLPassiveSkill then reacts, unless the buff id in that
			// passive's parameter 0 has no config row or is itself tendency 3.
			if (IsControlDeBuff()) {//如果当前buff是控制buff
				KongzhishiShuxingZengqiangBLPassiveSkill passive = receiver.GetKongzhishiShuxingZengqiangBLPassiveSkill();
				if (passive != null && passive.skillTrigger != null) {
					//执行被控制后的被动
					int xiaoguoValue = (int)passive.skillTrigger.GetParameters(0)[0];
					TblskillbuffBuff4Proto buff4Proto = TblskillbuffBuff4ProtoArrayCsvHelper.GetById(xiaoguoValue);
					if (buff4Proto == null) {
						if (BLDebug.isLogErrorEnabled) {
							BLDebug.LogError("" + this + "OnStart|but|TblskillbuffBuff4Proto|isnull|for|" + xiaoguoValue);
						}
						// This case and the next skip only the passive; the BufStartViewEvent and
						// RoleBuffChangedEvent sends at the end of OnStart still happen.
					}
					else if (IsControlDeBuff(buff4Proto)) {
						if (BLDebug.isLogErrorEnabled) {
							BLDebug.LogError("" + this + "OnStart|受控制buff的时候不能触发继续添加受控制buff，否则就死循环了|" + xiaoguoValue);
						}
					}
					else {
						passive.OnControlledByState();
					}
				}
			}

			// These events are sent on every first OnStart, including when OnSubStart threw.
			PKViewEventManager.Send<BufStartViewEvent>(BufStartViewEvent.NewEvent(_receiver, this));
			PKViewEventManager.Send<RoleBuffChangedEvent>(RoleBuffChangedEvent.NewEvent(_receiver));
		}

		/// 启动时执行此函数,实现此方法以往子类提供自己的具体实现
		public virtual void OnSubStart() { }

		/// 每帧的执行此函数
		public void OnUpdate(float deltaTime) {
			// OnEnd is called when the end time has passed, and the method returns, so the
			// animation and periodic-tick steps below do not run in that same frame.
			if (buffEndTime < PkLogicManager.GetInstance().logicTime.time) {
				OnEnd();
				return;
			}

			// While the receiver is hittable and is idling, running, attacking or in IsXiaoJineng,
			// the buff's animation is forced if the animator has it and is not already playing it.
			// A non-idle receiver must first accept IOTYPE_STATUS_END, because the short-circuit
			// calls SetTrigger only when not idling.
			if (receiver.IsShoujiable()) {
				if (receiver.stateMachine.IsIdling() || receiver.stateMachine.IsRunning() || receiver.stateMachine.IsAttacking() || receiver.stateMachine.IsXiaoJineng()) {
					if (receiver.logicAnimator.Contains(buffConfig.buffAnimation) && receiver.logicAnimator.GetCrtClipName() != buffConfig.buffAnimation) {
						if (receiver.stateMachine.IsIdling() || receiver.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END)) {
							receiver.logicAnimator.SetTrigger(buffConfig.buffAnimation);
						}
					}
				}
			}
			// At most one tick fires per frame. If one frame spans two periods, the schedule moves
			// ahead by a single period and catches up on later frames. OnSubUpdate receives the
			// frame delta, not the period.
			if (0 < GetEventPeriodTime() && _nextSubUpdateByContinueTime <= GetContinueTime()) {
				if (BLDebug.isLogWarningEnabled) {
					BLDebug.LogWarning("" + GetBLSkillBuffType() + "|buff执行定时触发的效果");
				}
				// The schedule is advanced before the hook runs, so a throwing OnSubUpdate does
				// not retry on every following frame.
				_nextSubUpdateByContinueTime += GetEventPeriodTime();
				try {
					OnSubUpdate(deltaTime);
				}
				catch (Exception e) {
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError("" + ToString());
					}
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError("" + GetBLSkillBuffType() + "每帧OnSubUpdate出错" + receiver.getRoleIdStr() + receiver.GetRoleType() + receiver.GetType());
					}
					Debug.LogException(e);
				}
			}
		}

		/// 每帧的执行此函数,实现此方法以往子类提供自己的具体实现
		public virtual void OnSubUpdate(float deltaTime) { }

		/// 结束时执行此函数
		public void OnEnd() {
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning("BuffOnEnd执行结束:" + this);
			}
			if (ended) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("yijing OnEnd");
				}
				return;
			}
			ended = true;
			try {
				// The receiver is returned to idle only if this buff's animation is the current
				// clip and GetBuffAniamtingCount for it is at most 1. Even then, it happens only
				// when the receiver is idling or in IsShouji.
				if (receiver.logicAnimator != null &&
					!string.IsNullOrEmpty(buffConfig.buffAnimation) && 
					receiver.logicAnimator.GetCrtClipName() == buffConfig.buffAnimation && 
					receiver.GetBuffAniamtingCount(buffConfig.buffAnimation) <= 1) {
					if (receiver.stateMachine.IsIdling() || receiver.stateMachine.IsShouji()) {
						receiver.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
						receiver.logicAnimator.SetTrigger("idle");
					}
				}
				// This restores the speed cached in OnStart, before OnSubEnd runs.
				if (0 < buffConfig.aniPause) {
					receiver.logicAnimator.speed = cachedAnimationSpeed;
				}
				OnSubEnd();
			}
			catch (Exception e) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("" + ToString());
				}
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("" + GetBLSkillBuffType() + "结束时OnSubEnd出错" + receiver.getRoleIdStr() + receiver.GetRoleType() + receiver.GetType());
				}
				Debug.LogException(e);
			}
			// Removal and the end events sit after the catch, so a failing OnSubEnd still detaches
			// the runner and notifies the view.
			receiver.DelBLSkillBuffRunnerForce(this);
			PKViewEventManager.Send<BufEndViewEvent>(BufEndViewEvent.NewEvent(_receiver, this));
			PKViewEventManager.Send<RoleBuffChangedEvent>(RoleBuffChangedEvent.NewEvent(_receiver));

			//狂暴视图逻辑
			if (buffId == 30 && sender != null &&sender.GetRoleType() == RoleType.BuffBall) {
				RankedGameViewEvent @event  = RankedGameViewEvent.NewEvent();
				@event.type = RankedGameViewEventType.HideKuangBao;
				@event.role = receiver;
				PKViewEventManager.Send(@event);
			}
		}

		/// 结束时执行此函数,实现此方法以往子类提供自己的具体实现
		public virtual void OnSubEnd() { }

		// 获取buff已经执行的时间
		public float GetContinueTime() {
			// The logic time elapsed since construction; OnUpdate compares this against the tick
			// schedule.
			return PkLogicManager.GetInstance().logicTime.time - _buffStartTime;
		}

		public float GetLeftTime() {
			return _buffEndTime - PkLogicManager.GetInstance().logicTime.time;
		}

		// 获取buff已经执行时间占总时间的比例
		public float GetContinueNormalizedTime() {
			// For example, start 10, end 15 and now 12 give (12-10)/(15-10) = 0.4. If start and
			// end are equal, the float division yields infinity or NaN rather than throwing.
			return (PkLogicManager.GetInstance().logicTime.time - _buffStartTime) / (_buffEndTime - _buffStartTime);
		}

		/// <summary>
		/// Returns true if this buff may replace other; a null other gives true. Buffs with
		/// different uniqueIds never cover each other. With the same uniqueId, higher
		/// uniquePriority decides first, then higher GetCoverCompareShuzhi, then strictly more time
		/// left. A full tie returns false, so the existing buff stays; for example, equal priority
		/// and value, with 3 left here against 2 on other, gives true.
		/// </summary>
		public bool CanCover(BLSkillBuffRunner other) {
			if (other == null) {
				return true;
			}
			if (buffConfig.uniqueId == other.buffConfig.uniqueId) {
				// A lower priority is rejected here; an equal one falls through to the value and
				// time-left comparisons.
				if (buffConfig.uniquePriority > other.buffConfig.uniquePriority) {
					return true;
				}
				if (buffConfig.uniquePriority < other.buffConfig.uniquePriority) {
					return false;
				}
				long compareShuzhi = GetCoverCompareShuzhi();
				long otherShuzhi = other.GetCoverCompareShuzhi();
				if (compareShuzhi != otherShuzhi) {
					return compareShuzhi > otherShuzhi;
				}
				if (GetLeftTime() > other.GetLeftTime()) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The base value 0 makes the value step of CanCover a tie unless a subclass overrides
		/// this.
		/// </summary>
		public virtual long GetCoverCompareShuzhi() {
			return 0L;
		}

	/// 获取该buff类型需要用到的周期性触发时间
	public virtual float GetEventPeriodTime() {
		return 0f;
	}

	/// <summary>
	/// IsJianyiBuff is true for tendencies 3, 4 and 5, and IsZengyiBuff only for 1. Tendency 2 and
	/// any other value satisfy neither, and control debuffs (tendency 3) are a subset of the first
	/// group.
	/// </summary>
	public bool IsJianyiBuff() {
			int buffTendency = buffConfig.buffTendency;
			if (buffTendency == 3 || buffTendency == 4 || buffTendency == 5) {
				return true;
			}
			return false;
		}

		public bool IsZengyiBuff() {
			int buffTendency = buffConfig.buffTendency;
			if (buffTendency == 1) {
				return true;
			}
			return false;
		}

		public bool IsControlDeBuff() {
			return IsControlDeBuff(_buffConfig);
		}

		/// <summary>
		/// Takes a config row so that OnStart can test another buff's row as well as this one's.
		/// </summary>
		private bool IsControlDeBuff(TblskillbuffBuff4Proto _buffConfigTmp) {
			int buffTendency = _buffConfigTmp.buffTendency;
			if (buffTendency == 3) {
				return true;
			}
			return false;
		}

		/// 获取该buff类型
		public abstract BLSkillBuffType GetBLSkillBuffType();

		public override string ToString() {
			// The receiver must be non-null here, since its id string is read; a null sender is shown as null.
			return string.Format("[seq=" + skillSeq + "|" + this.GetContinueTime() + "|"+ this.GetBLSkillBuffType() + ": buffStartTime={0}, buffEndTime={1}, buffId={2}, sender={3}, receiver={4}]", buffStartTime, buffEndTime, buffId, sender != null ? sender.getRoleIdStr() : "null", receiver.getRoleIdStr());
		}
	}
}
