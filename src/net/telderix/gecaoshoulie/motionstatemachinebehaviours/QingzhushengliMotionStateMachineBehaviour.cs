/*
 * Overrides enter, update and exit with empty bodies, so placing this behaviour on an Animator
 * state adds no work of its own to it.
 */
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.skills;
using UnityEngine;

namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
	public class QingzhushengliMotionStateMachineBehaviour : StateMachineBehaviour
	{
		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}
	}
}
