/*
 * Declares an Animator state machine behaviour that overrides no callbacks.
 */
using UnityEngine;

namespace Telderix.Gecaoshoulie
{
    public class G001AttackStateBehaviour: StateMachineBehaviour
    {
        
    }
}
