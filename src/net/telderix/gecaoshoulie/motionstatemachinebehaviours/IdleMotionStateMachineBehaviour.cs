/*
 * Handles an Animator entering its idle state in one of two ways. If a PkSceneManager instance
 * exists and the PK state machine does not report completion, it only schedules the "idle"
 * weapon-hide task on the parent BLCharacter for the clip length. Otherwise it switches the parent
 * SimpleCharacter to SS_IDLE, schedules the same task and sets root motion from needRootMotion.
 * OnStateUpdate then reapplies that flag every frame unless a PK is fighting.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.common;
using net.telderix.gecaoshoulie.skills;
using UnityEngine;

namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
	public class IdleMotionStateMachineBehaviour : StateMachineBehaviour
	{
		/// <summary>
		/// Set in the Inspector; it gives the root-motion value applied on entry outside a running
		/// PK and on each update outside a fight.
		/// </summary>
		public bool needRootMotion;

		private SimpleCharacter simpleCharacter;

		private BLCharacter character;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			// InstanceWithNotCreate is only compared with null, so when no scene manager exists
			// control goes to the SimpleCharacter path.
			if (!(GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate == null) && !PkLogicManager.GetInstance().stateMachine.IsPkCompleted())
			{
				if (character == null)
				{
					// Cached in the field so later entries skip the search; if nothing is found,
					// the search runs again on the next entry.
					character = animator.gameObject.GetComponentInParent<BLCharacter>();
				}
				if (character != null)
				{
					character.thisRole.hideWeapon.SetTask("idle", stateInfo.length);
				}
				return;
			}
			if (simpleCharacter == null)
			{
				// Looks only on the Animator's direct parent object and assumes that parent
				// exists.
				simpleCharacter = animator.transform.parent.GetComponent<SimpleCharacter>();
			}
			// Unity's bool conversion is false for both a null and a destroyed component.
			if ((bool)simpleCharacter)
			{
				simpleCharacter.stateMachine.changeState(SkillStatus.SS_IDLE);
				animator.applyRootMotion = false;
				simpleCharacter.hideWeapon.SetTask("idle", stateInfo.length);
			}
			// Runs even when no SimpleCharacter was found, so this path always sets root motion.
			if (needRootMotion)
			{
				animator.applyRootMotion = true;
			}
			else
			{
				animator.applyRootMotion = false;
			}
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			// Outside a fight, any applyRootMotion change made elsewhere is overwritten on the
			// next update while this state plays.
			if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate == null || !PkLogicManager.GetInstance().stateMachine.IsPkFighting())
			{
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
}
