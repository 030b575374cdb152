/*
 * Ticks its child until the child has succeeded Count times, then returns Success without ticking
 * it. Count is read from the blackboard on every tick. currentCount is only ever incremented, so
 * once the count is reached the node succeeds from then on.
 */
namespace Telderix.Common.BehaviorTree {
    public class TimesPass : Decorator {
        public const string Count = "Count";
        private int currentCount;

        protected override BehaviorState OnUpdate(BehaviorData data) {
            int totalCount = GetValue<int>(data, Count);
            if (GetChildCount() <= 0) {
                return BehaviorState.Success;
            }
            // Example: with Count 2, after two child successes every tick returns Success at once.
            // A missing Count reads as 0, so the child is never ticked.
            if (currentCount >= totalCount) {
                return BehaviorState.Success;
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
