/*
 * Animator state behaviour with no overridden callbacks, so it adds no behaviour.
 */
using UnityEngine;
namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
    public class Attack06MotionStateMachineBehaviour : StateMachineBehaviour
    {

    }
}
