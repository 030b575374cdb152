/*
 * All three state callbacks are empty overrides, so attaching this behaviour to an animator state
 * has no effect.
 */
using UnityEngine;
namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
    public class FukongMotionStateMachineBehaviour : StateMachineBehaviour
    {
        override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }
    }
}
