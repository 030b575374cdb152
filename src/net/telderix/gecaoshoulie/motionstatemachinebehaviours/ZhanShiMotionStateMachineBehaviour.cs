/*
 * Handles entry to its Animator state in one of two ways. Outside a running PK, meaning there is
 * no PkSceneManager or the PK state machine reports completion, it sets the parent SimpleCharacter
 * to SS_IDLE, schedules the "zhanshi" weapon-hide task and applies needRootMotion. During a PK it
 * only schedules that task on the parent BLCharacter. OnStateUpdate applies needRootMotion every
 * frame with no PK check.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.common;
using net.telderix.gecaoshoulie.skills;
using UnityEngine;

namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
	public class ZhanShiMotionStateMachineBehaviour : StateMachineBehaviour
	{
		/// <summary>
		/// Set in the Inspector; during a PK, entry skips it, but OnStateUpdate still applies it
		/// from the first update onward.
		/// </summary>
		public bool needRootMotion;

		private SimpleCharacter simpleCharacter;

		private BLCharacter character;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			if (!(GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null) || PkLogicManager.GetInstance().stateMachine.IsPkCompleted())
			{
				if (simpleCharacter == null)
				{
					// Looks only on the direct parent and assumes the Animator's transform has
					// one.
					simpleCharacter = animator.transform.parent.GetComponent<SimpleCharacter>();
				}
				if ((bool)simpleCharacter)
				{
					simpleCharacter.stateMachine.changeState(SkillStatus.SS_IDLE);
					animator.applyRootMotion = false;
					simpleCharacter.hideWeapon.SetTask("zhanshi", stateInfo.length);
				}
				if (needRootMotion)
				{
					animator.applyRootMotion = true;
				}
				else
				{
					animator.applyRootMotion = false;
				}
				return;
			}
			if (character == null)
			{
				character = animator.gameObject.GetComponentInParent<BLCharacter>();
			}
			if (character != null)
			{
				character.thisRole.hideWeapon.SetTask("zhanshi", stateInfo.length);
			}
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			// Runs in every scene, so any other applyRootMotion change is overwritten each frame
			// while this state plays.
			if (needRootMotion)
			{
				animator.applyRootMotion = true;
			}
			else
			{
				animator.applyRootMotion = false;
			}
		}
	}
}
