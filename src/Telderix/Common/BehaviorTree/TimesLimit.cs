/*
 * Lets its child succeed at most Count times and then fails without ticking the child. Count is
 * read from the blackboard on every tick. currentCount is only ever incremented, so the limit
 * covers the node's whole lifetime.
 */
namespace Telderix.Common.BehaviorTree {
    public class TimesLimit : Decorator {
        public const string Count = "Count";
        private int currentCount;

        protected override BehaviorState OnUpdate(BehaviorData data) {
            var totalCount = GetValue<int>(data, Count);
            if (GetChildCount() <= 0) {
                return BehaviorState.Success;
            }
            // Example: with Count 2, the first two successes pass and the third tick returns
            // Failure. A missing Count reads as 0, so the node fails at once.
            if (currentCount >= totalCount) {
                return BehaviorState.Failure;
            }
            var child = GetChild<Behavior>(0);
            var childState = child.DoUpdate(data);
            if (childState == BehaviorState.Success) {
                currentCount++;
            }
            return childState;
        }
    }
}
