/*
 * Records the Animator and sets _active on entering its state. On exit it clears _active before
 * calling an empty private hook with the normalized time. On disable, when debug logging is
 * enabled, it logs the Animator's name and whether the state had been entered.
 */
using UnityEngine;

namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
	public class Skill04MotionStateMachineBehaviour : StateMachineBehaviour
	{
		private bool _active;

		protected Animator _animator;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			_active = true;
			// Kept so that OnDisable, which receives no Animator, can name it in its log.
			_animator = animator;
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}

		private void OnStateExited(float normailizedTime)
		{
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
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
