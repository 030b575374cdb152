/*
 * Tracks a role's lifecycle state (active, hidden, dead, disabled) next to its skill-action status
 * machine. The constructor starts the action machine in ACTIONSTATUS_CHANGXIAKONGXIAN. SetTrigger
 * passes each action change to RoleStateMachineEventDispatcher, which sets animator triggers, adds
 * buffs or hides the role for the new status. The lifecycle methods also send view events and turn
 * the role's collider on or off. The Is* queries join the lifecycle state with the current action
 * status; some of them check the action status alone.
 */
using System;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.clientpbs2c;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.anim;

namespace Telderix.NewPk.Core {
	[Serializable]
	public class RoleStateMachine {

		private Role thisRole;

		[SerializeField]
		private RoleState crtState;

		[SerializeField]
		private RoleDeadState crtDeadState;//进入死亡状态后才生效
		[SerializeField]
		private BLSkillActionStatusMachine _skillActionStatusMachine;

		/// <summary>
		/// Built once per role, and its OnChangedState is passed to every ChangeStatus call made
		/// through SetTrigger.
		/// </summary>
		private RoleStateMachineEventDispatcher enventDispatcher;


		public RoleStateMachine (Role role) {
			this.thisRole = role;
			this.enventDispatcher = new RoleStateMachineEventDispatcher(role);
			this._skillActionStatusMachine = new BLSkillActionStatusMachine(this.thisRole);
			this.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_CHANGXIAKONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_CHANGXIAKONGXIAN);
		}

		public RoleState state{
			get {
				return this.crtState;
			}
		}

		public BLSkillActionStatusMachine skillActionStatusMachine {
			get {
				return this._skillActionStatusMachine;
			}
		}

		/// <summary>
		/// Returns whatever ChangeStatus returns; any follow-up work for the new action status is
		/// done by the dispatcher callback.
		/// </summary>
		public bool SetTrigger(BLSkillActionStatusIOType ioType) {
			return this.skillActionStatusMachine.ChangeStatus (ioType, this.enventDispatcher.OnChangedState);
		}

		public void OnActived() {
			if (this.crtState != RoleState.Actived) {
                ActiveViewEvent evt = ActiveViewEvent.NewEvent ();
                evt.role = thisRole;
				// This is read before crtState is set to Actived, so firstActived is true only
				// when coming from Inactive, not from Hidden or Dead.
				evt.firstActived = this.crtState == RoleState.Inactive;
                PKViewEventManager.Send<ActiveViewEvent> (evt);
                this.crtState = RoleState.Actived;
				this.thisRole.logicAnimator.SetTrigger ("idle");
				this.thisRole.CollisionBody.blCollider.Enable ();
			}
		}

		public void OnHidden() {
			// Only an active role can become hidden; in any other state the call does nothing.
			if (this.crtState == RoleState.Actived) {
				this.crtState = RoleState.Hidden;
				this.thisRole.CollisionBody.blCollider.Disable ();
			}
		}

		/// <summary>
		/// Takes effect only while the action machine is already in ACTIONSTATUS_SIWANG; otherwise
		/// the lifecycle and dead state stay as they are.
		/// </summary>
		public void OnDead(RoleDeadState newDeadState) {
			//不要用这个接口，只能用SetTrigger(BLSkillActionStatusIOType.OUTPUT_SIWANG)
			if (this.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_SIWANG) {
				this.crtState = RoleState.Dead;
				this.crtDeadState = newDeadState;
				this.thisRole.CollisionBody.blCollider.Disable ();

			}
		}

		/// <summary>
		/// Has no guard, so each call sends another DisableViewEvent even if the role is already
		/// disabled.
		/// </summary>
		public void OnDisabled() {
			this.crtState = RoleState.Disabled;
            DisableViewEvent evt = DisableViewEvent.NewEvent();
            evt.role = thisRole;
            PKViewEventManager.Send<DisableViewEvent>(evt);
            this.thisRole.CollisionBody.blCollider.Disable ();
		}

		/// <summary>
		/// A dead role is not hidden, so IsVisible is true for it.
		/// </summary>
		public bool IsHide() {
			return this.crtState == RoleState.Inactive
				|| this.crtState == RoleState.Disabled
				|| this.crtState == RoleState.Hidden;
		}

		public bool IsGhost() {
			return this.crtState == RoleState.Dead && this.crtDeadState == RoleDeadState.Ghost;
		}

		/// <summary>
		/// Needs the Actived state and an action status other than switch-in, switch-out,
		/// CHANGXIADAZHAO and CHANGXIAKONGXIAN.
		/// </summary>
		public bool IsFightable() {
			return this.crtState == RoleState.Actived 
				&& ((this.crtState == RoleState.Actived 
				&& this._skillActionStatusMachine._currentState != BLSkillActionStatusType.ACTIONSTATUS_QIERU 
				&& this._skillActionStatusMachine._currentState != BLSkillActionStatusType.ACTIONSTATUS_QIECHU 
				&& this._skillActionStatusMachine._currentState != BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO 
				&& this._skillActionStatusMachine._currentState != BLSkillActionStatusType.ACTIONSTATUS_CHANGXIAKONGXIAN));
		}

		/// <summary>
		/// Looks only at the action status, so it does not depend on the lifecycle state.
		/// </summary>
		public bool IsShouji()
		{
			return this.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_YINGZHI ||
				this.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_JIDAO ||
				this.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_JITUI ||
				this.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_JIFEI;
		}

		public bool IsVisible() {
			return !this.IsHide ();
		}

		/// <summary>
		/// A dead role in the Jiasi dead state can still be selected even though it cannot fight.
		/// </summary>
		public bool IsSelectable() {
			return this.IsFightable() || this.IsJiasi();
		}

		public bool IsInactive() {
			return this.crtState == RoleState.Inactive;
		}

		public bool IsActived() {
			return this.crtState == RoleState.Actived;
		}

		/// <summary>
		/// A disabled role counts as dead here as well.
		/// </summary>
		public bool IsDead() {
			return this.crtState == RoleState.Dead || this.crtState == RoleState.Disabled;
		}

		public bool IsSwitchin() {
			return this.crtState == RoleState.Actived && skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_QIERU ;
		}

		public bool IsSwitchout() {
			return this.crtState == RoleState.Actived && skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_QIECHU;
		}

		public bool IsJiasi() {
			return this.crtState == RoleState.Dead && this.crtDeadState == RoleDeadState.Jiasi;
		}

		public bool IsGodSkilling() {
			return this.crtState == RoleState.Actived && skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO ;
		}

		public bool IsDisable() {
			return crtState == RoleState.Disabled;
		}

		public bool IsFangun() {
			return this.crtState == RoleState.Actived && skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_FANGUN ;
		}

		public bool IsAttacking() {
			return this.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_PUGONG;
		}

		public bool IsXiaoJineng() {
			return  this.crtState == RoleState.Actived && skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_JINENG ;
		}

		public bool IsSkilling() {
			return this.crtState == RoleState.Actived && (skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_JINENG
				|| skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_DAZHAO
				||skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO);
		}

		public bool IsDazhao() {
			return this.crtState == RoleState.Actived && (skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_DAZHAO
				||skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO);
		}

		public bool IsIdling() {
			return this.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN;
		}

		public bool IsRunning() {
			return this.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_YIDONG;
		}
	}

	public class RoleStateMachineEventDispatcher {

		private Role thisRole;
		public RoleStateMachineEventDispatcher(Role role) {
			this.thisRole = role;
		}

		/// <summary>
		/// The log is skipped when both statuses are the same, but the switch below still runs, so
		/// the handler for crtState is called again.
		/// </summary>
		public void OnChangedState(BLSkillActionStatusType preState, BLSkillActionStatusType crtState) {
			if (preState != crtState && BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(thisRole.getRoleIdStr() + "状态流转的事件分发来了,从" + preState + "到" + crtState);
			}
			switch (crtState) {
			case BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN:
				this.OnAny2Idle (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_YIDONG:
				this.OnAny2Run (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_PUGONG:
				this.OnAny2Pugong (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_JINENG:
				this.OnAny2Jineng (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_DAZHAO:
				this.OnAny2Dazhao (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_FANGUN:
				this.OnAny2Fangun (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_YINGZHI:
				this.OnAny2Yingzhi (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_JIFEI:
				this.OnAny2Jifei (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_JIDAO:
				this.OnAny2Jidao (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_JITUI:
				this.OnAny2Jitui (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_SIWANG:
				this.OnAny2Dead (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_QIERU:
				this.OnAny2Switchin (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_QIECHU:
				this.OnAny2Switchout (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_CHANGXIAKONGXIAN:
				this.OnAny2ChangxiaIdle (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO:
				this.OnAny2ChangxiaDazhao (preState);
				break;
			case BLSkillActionStatusType.ACTIONSTATUS_QISHEN:
				this.OnAny2Qishen (preState);
				break;
			default:
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("不应该走到这里，肯定有参数填错了| " + "crtState=" + crtState);
				}
				break;
			}
		}

		private void OnAny2Run(BLSkillActionStatusType preState) {
			this.thisRole.logicAnimator.SetTrigger ("run");
		}

		private void OnAny2Idle(BLSkillActionStatusType preState) {
			this.thisRole.logicAnimator.SetTrigger ("idle");
		}

		private void OnAny2Pugong(BLSkillActionStatusType preState) {
			if (preState == BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN) {
			}
		}

		private void OnAny2Jineng(BLSkillActionStatusType preState) {
			
		}

		private void OnAny2Dazhao(BLSkillActionStatusType preState) {
			
		}

		private void OnAny2Fangun(BLSkillActionStatusType preState) {
			
		}

		private void OnAny2Yingzhi(BLSkillActionStatusType preState) {
			
		}

		private void OnAny2Jifei(BLSkillActionStatusType preState) {
			
		}

		private void OnAny2Jidao(BLSkillActionStatusType preState) {
			
		}

		private void OnAny2Jitui(BLSkillActionStatusType preState) {
			
		}

		private void OnAny2Dead(BLSkillActionStatusType preState) {

		}

		private void OnAny2Switchin(BLSkillActionStatusType preState) {
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError(thisRole.getRoleIdStr() + "从|" + preState + "|切入了");
			}
			// The trigger is set only if the animator has a "qieru" entry.
			if (this.thisRole.logicAnimator.Contains("qieru")) {
				this.thisRole.logicAnimator.SetTrigger("qieru");
			}
		}
		private void OnAny2Switchout(BLSkillActionStatusType preState) {
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(thisRole.getRoleIdStr() + "进入切出状态立即挂一个特殊buff thisRole.stateMachine.skillActionStatusMachine.qiechuDonghuaDelayTime="+ this.thisRole.stateMachine.skillActionStatusMachine.qiechuDonghuaDelayTime);
			}
			this.thisRole.logicAnimator.SetTrigger("idle");
			// The special buff is added before the switch-out animation is played or scheduled.
			BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger(thisRole, 2, null);
			// A positive qiechuDonghuaDelayTime plays the animation through LogicTime after that
			// delay; zero or less plays it now.
			if(this.thisRole.stateMachine.skillActionStatusMachine.qiechuDonghuaDelayTime > 0) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError(thisRole.getRoleIdStr() + "从|" + preState + "|切出了， 延迟播切出动画");
				}
				LogicTime.GetCurrent().DelayRunByTime(this.thisRole.stateMachine.skillActionStatusMachine.qiechuDonghuaDelayTime, this.RunQiechuDonghua);
			}
			else {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError(thisRole.getRoleIdStr() + "从|" + preState + "|切出了，立即播切出动画");
				}
				this.RunQiechuDonghua();
			}
		}

		private void RunQiechuDonghua()
		{
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning("开始播放切出动画|必须重置延迟时间");
			}
			// When this runs, possibly after a delay, a role that is now the collection's main
			// role gets no "qiechu" trigger, and its delay time is not reset.
			if (this.thisRole != this.thisRole.roleCollection.GetMainRole()) {
				this.thisRole.stateMachine.skillActionStatusMachine.qiechuDonghuaDelayTime = 0;
				this.thisRole.logicAnimator.SetTrigger("qiechu");
			}
		}

		private void OnAny2ChangxiaIdle(BLSkillActionStatusType preState) {
			// Entering this action status hides the role, but only if it is active at that moment.
			this.thisRole.stateMachine.OnHidden();
		}

		private void OnAny2ChangxiaDazhao(BLSkillActionStatusType preState) {
			// Unlike switch-in, this sets "qieru" without checking that the animator has it.
			this.thisRole.logicAnimator.SetTrigger ("qieru");
		}

		private void OnAny2Qishen(BLSkillActionStatusType preState) {
			
		}

	}
}
