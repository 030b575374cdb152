/*
 * Ticks every still-running child on each update. It succeeds once any child has succeeded, runs
 * while any child is still running, and fails only when every child has failed. runningStates
 * holds each child's last result. It is sized from the child count on the first tick and reset to
 * Running by each OnEnter, so a child that finished is not ticked again until this node restarts.
 * When the node succeeds, the children still running are aborted.
 */
using UnityEngine;

namespace Telderix.Common.BehaviorTree {
    public class ParallelSelector : Composite {
        private BehaviorState[] runningStates;

        protected override void OnInit(BehaviorData data) {
            runningStates = new BehaviorState[GetChildCount()];
        }

        protected override void OnEnter(BehaviorData data) {
            for (var i = 0; i < runningStates.Length; i++) {
                runningStates[i] = BehaviorState.Running;
            }
        }

        protected override BehaviorState OnUpdate(BehaviorData data) {
            var count = GetChildCount();
            for (var i = 0; i < count; i++) {
                // A child that has already returned Success or Failure keeps that result and is
                // skipped for the rest of this run.
                if (runningStates[i] != BehaviorState.Running) {
                    continue;
                }
                var child = GetChild<Behavior>(i);
                var childState = child.DoUpdate(data);
                runningStates[i] = childState;
            }

            // Folds the states: starting from Failure, any state replaces Failure, only Success
            // replaces Running, and Success is final. Example: [Failure, Running, Failure] gives
            // Running. With no children the result is Failure.
            var finalState = BehaviorState.Failure;
            {
                for (var i = 0; i < runningStates.Length; i++) {
                    if (finalState == BehaviorState.Success) {
                        continue;
                    }
                    var stateForCheck = runningStates[i];
                    if (finalState == BehaviorState.Running) {
                        if (stateForCheck == BehaviorState.Success) {
                            finalState = stateForCheck;
                        }
                    } else {
                        finalState = stateForCheck;
                    }
                }
                // This node finishes in this call, and OnEnter will mark every child Running
                // again, so children still mid-task get Abort and run their OnExit now.
                if (finalState == BehaviorState.Success) {
                    for (var i = 0; i < GetChildCount(); i++) {
                        if (runningStates[i] != BehaviorState.Running) {
                            continue;
                        }
                        var child = GetChild<Behavior>(i);
                        child.Abort(data);
                    }
                }
            }
            return finalState;
        }
    }
}
