/*
 * Tracks whether its skill state is active. On entry it schedules the "skill03" weapon-hide task
 * on the parent BLCharacter for the clip length, and logs an error if no BLCharacter is found.
 * _active is set on enter and cleared on exit or on disable; OnDisable uses it only to choose a
 * debug message. Exit hands the normalized time to an empty private hook.
 */
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.util;
using net.telderix.gecaoshoulie.skills;
using UnityEngine;

namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
	public class Skill03MotionStateMachineBehaviour : StateMachineBehaviour
	{
		private TmusicVolume4Proto tvp;

		private BLCharacter character;

		private bool _active;

		protected Animator _animator;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			_active = true;
			// Kept so that OnDisable, which receives no Animator, can name it in its log.
			_animator = animator;
			if (character == null)
			{
				character = animator.gameObject.GetComponentInParent<BLCharacter>();
			}
			if (character != null)
			{
				string name = character.thisRole.role.name;
				character.thisRole.hideWeapon.SetTask("skill03", stateInfo.length);
			}
			else
			{
				BLDebug.LogError("animator 缺失对应的BLCharacter脚本");
			}
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}

		private void OnStateExited(float normailizedTime)
		{
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			// Cleared before the hook runs, so a later OnDisable treats the state as already left.
			_active = false;
			OnStateExited(stateInfo.normalizedTime);
		}

		private void OnDisable()
		{
			if (BLDebug.isLogEnabled)
			{
				BLDebug.Log("被禁用了" + this + "|" + ((!(_animator != null)) ? "unnkow" : _animator.name));
			}
			// Only resets the flag; disabling does no other cleanup.
			if (_active)
			{
				_active = false;
			}
			else if (BLDebug.isLogEnabled)
			{
				BLDebug.Log("根本还没进入过该状态，即使强行隐藏也没关系");
			}
		}
	}
}
