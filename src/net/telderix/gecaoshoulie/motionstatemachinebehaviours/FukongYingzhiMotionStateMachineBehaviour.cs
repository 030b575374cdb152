/*
 * Animator state behaviour whose only override, OnStateEnter, is empty, so entering the state does
 * nothing extra.
 */
using UnityEngine;
namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
    public class FukongYingzhiMotionStateMachineBehaviour : StateMachineBehaviour
    {
        override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
       
        }
    }
}
