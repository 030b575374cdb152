/*
 * Succeeds only while the battle logic state machine reports PK fighting, the same test
 * EnterLevelConditional makes.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.FightGuide
{
    public class JoystickConditional : Conditional
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            return PkLogicManager.GetInstance().stateMachine.IsPkFighting() ? BehaviorState.Success : BehaviorState.Failure;
        }
    }
}
