/*
 * On entering its state, schedules the "jipao" weapon-hide task on the parent BLCharacter for the
 * clip length, but only while a PkSceneManager instance exists; the update override does nothing.
 */
using Telderix.NewPk;
using Telderix.NewPk.View;
using net.telderix.common;
using UnityEngine;

namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
	public class JipaoMotionStateMachineBehaviour : StateMachineBehaviour
	{
		private bool isMoveByProgram;

		private BLCharacter character;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
			{
				if (character == null)
				{
					// Found once and cached; if nothing is found, the search repeats on the next
					// entry.
					character = animator.gameObject.GetComponentInParent<BLCharacter>();
				}
				if (character != null)
				{
					character.thisRole.hideWeapon.SetTask("jipao", stateInfo.length);
				}
			}
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}
	}
}
