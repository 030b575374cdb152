/*
 * A behaviour tree action that raises the AutoTask request, which the next running task step
 * consumes, and then succeeds at once.
 */
namespace Telderix.MainScene
{
    using Telderix.Common.BehaviorTree;

    public class SetAutoTask : Action
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            MainSceneTaskManager.InstanceWithNotCreate.AutoTask = true;
            return BehaviorState.Success;
        }
    }
}
