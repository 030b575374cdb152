/*
 * Base class for main scene task steps. Each tick it runs the step's update and returns Success
 * once the step reports done. Otherwise it runs the step's auto action once for each AutoTask
 * request, clearing the flag so that only this step consumes it.
 */
using Telderix.Common.BehaviorTree;
using net.telderix.common;

namespace Telderix.MainScene
{
    public abstract class MainSceneTaskStepAction : Action
    {
        protected sealed override BehaviorState OnUpdate(BehaviorData data)
        {
            this.OnTaskStepUpdate(data);

            if (this.IsTaskStepDone(data))
            {
                return BehaviorState.Success;
            }

            if (MainSceneTaskManager.InstanceWithNotCreate.AutoTask)
            {
                MainSceneTaskManager.InstanceWithNotCreate.AutoTask = false;
                this.OnAutoTaskStep(data);
            }

            return BehaviorState.Running;
        }

        protected abstract bool IsTaskStepDone(BehaviorData data);

        protected virtual void OnTaskStepUpdate(BehaviorData data)
        {

        }

        protected abstract void OnAutoTaskStep(BehaviorData data);
    }
}
