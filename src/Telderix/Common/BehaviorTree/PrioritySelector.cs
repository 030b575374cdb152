/*
 * Re-checks the children from the first one on every tick, because no index is kept between ticks.
 * It stops at the first child that does not fail and returns that child's state.
 */
using UnityEngine;

namespace Telderix.Common.BehaviorTree {
    public class PrioritySelector : Composite {
        protected override BehaviorState OnUpdate(BehaviorData data) {
            var currentIndex = 0;
            var finalState = BehaviorState.Success;
            while (IsValidIndex(currentIndex)) {
                var child = GetChild<Behavior>(currentIndex);
                finalState = child.DoUpdate(data);
                // The index moves past the chosen child before the loop exits, so the abort loop
                // below starts at the next one.
                currentIndex++;
                if (finalState != BehaviorState.Failure) {
                    break;
                }
            }
            // Every lower-priority child is aborted, so one left Running by an earlier tick is
            // stopped when a higher child takes over; Abort does nothing to a child that is not
            // Running. With no children the result is Success.
            while (IsValidIndex(currentIndex)) {
                var child = GetChild<Behavior>(currentIndex);
                child.Abort(data);
                currentIndex++;
            }
            return finalState;
        }
    }
}
