using UnityEngine;

namespace Telderix.Common.BehaviorTree {
    /// <summary>
    /// Tries the children in order until one succeeds or is still running. currentIndex survives
    /// across ticks and is reset only in OnEnter, so a child that returned Running is resumed on
    /// the next tick without re-ticking the children before it.
    /// </summary>
    public class Selector : Composite {
        private int currentIndex;

        protected override void OnEnter(BehaviorData data) {
            currentIndex = 0;
        }

        protected override BehaviorState OnUpdate(BehaviorData data) {
            // Returned as is only when there are no children; if every child fails, the last
            // child's Failure replaces it.
            var finalState = BehaviorState.Success;
            while (IsValidIndex(currentIndex)) {
                var child = GetChild<Behavior>(currentIndex);
                finalState = child.DoUpdate(data);
                switch (finalState) {
                    case BehaviorState.Success: {
                        return finalState;
                    }
                    case BehaviorState.Failure: {
                        // Only a failure moves on; Success and Running return with the index
                        // unchanged.
                        currentIndex++;
                        break;
                    }
                    case BehaviorState.Running: {
                        return finalState;
                    }
                }
            }
            // 如果没有子项，说明走到了这里
            return finalState;
        }
    }
}
