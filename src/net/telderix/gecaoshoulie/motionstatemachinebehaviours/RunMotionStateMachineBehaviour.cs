/*
 * Handles entry to a run state according to whether a PK is in progress. With no PkSceneManager
 * instance, or with the PK state machine reporting completion, it moves the parent SimpleCharacter
 * to SS_WALK, turns root motion off and schedules the "run" weapon-hide task for the clip length.
 * Otherwise it only schedules that task on the parent BLCharacter. Update and exit do nothing.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.common;
using net.telderix.gecaoshoulie.skills;
using UnityEngine;

namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
	public class RunMotionStateMachineBehaviour : StateMachineBehaviour
	{
		private SimpleCharacter simpleCharacter;

		private BLCharacter character;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			// Read as: manager missing, or PK completed; the return keeps the BLCharacter path
			// from also running.
			if (!(GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null) || PkLogicManager.GetInstance().stateMachine.IsPkCompleted())
			{
				if (simpleCharacter == null)
				{
					// Only the direct parent is checked, so the Animator must sit one level below
					// the SimpleCharacter.
					simpleCharacter = animator.transform.parent.GetComponent<SimpleCharacter>();
				}
				if ((bool)simpleCharacter)
				{
					simpleCharacter.stateMachine.changeState(SkillStatus.SS_WALK);
					animator.applyRootMotion = false;
					simpleCharacter.hideWeapon.SetTask("run", stateInfo.length);
				}
				return;
			}
			if (character == null)
			{
				character = animator.gameObject.GetComponentInParent<BLCharacter>();
			}
			if (character != null)
			{
				character.thisRole.hideWeapon.SetTask("run", stateInfo.length);
			}
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}
	}
}
