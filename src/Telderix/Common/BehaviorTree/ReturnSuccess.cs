/*
 * Passes the child's Running through but turns any finished result into Success; with no child it
 * succeeds at once.
 */
namespace Telderix.Common.BehaviorTree {
    public class ReturnSuccess : Decorator {

        protected override BehaviorState OnUpdate(BehaviorData data) {
            if (GetChildCount() <= 0) {
                return BehaviorState.Success;
            }
            var child = GetChild<Behavior>(0);
            var childState = child.DoUpdate(data);
            if (childState == BehaviorState.Running) {
                return childState;
            }
            return BehaviorState.Success;
        }
    }
}
