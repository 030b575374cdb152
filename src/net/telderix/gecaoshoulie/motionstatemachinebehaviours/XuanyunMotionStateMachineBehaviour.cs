/*
 * On entering its state, schedules the "xuanyun" weapon-hide task for the clip length on the
 * parent BLCharacter, which is found once and cached, but only when a PkSceneManager instance
 * exists; update and exit do nothing.
 */
using Telderix.NewPk;
using Telderix.NewPk.View;
using net.telderix.common;
using net.telderix.gecaoshoulie.skills;
using UnityEngine;

namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
	public class XuanyunMotionStateMachineBehaviour : StateMachineBehaviour
	{
		private BLCharacter character;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			// Outside a PK scene no character lookup happens at all, so the cache stays empty.
			if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
			{
				if (character == null)
				{
					character = animator.gameObject.GetComponentInParent<BLCharacter>();
				}
				if (character != null)
				{
					character.thisRole.hideWeapon.SetTask("xuanyun", stateInfo.length);
				}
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
