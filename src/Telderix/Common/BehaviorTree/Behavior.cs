/*
 * Drives one node through its life cycle. DoUpdate runs OnInit once, then OnEnter each time the
 * node starts, OnUpdate on every tick, and OnExit as soon as OnUpdate returns anything but
 * Running; the node is then Ready to start again. Exceptions from any hook are logged through
 * BLDebug and swallowed, except that a throwing OnUpdate counts as Failure. Abort runs OnExit only
 * for a node left Running by an earlier tick, then recurses into its running children. Subclasses
 * read blackboard values from their own scope first and the tree scope second, both keyed by ids
 * from UniqueIdHelper.
 */
using System.Diagnostics;
using System.Linq;
using UnityEngine;

namespace Telderix.Common.BehaviorTree {
    public abstract class Behavior : TreeNode {
        /// <summary>
        /// Drawn from UniqueIdHelper, so it is at least 1 and BlackBoard files this node's values
        /// in a local table of their own, not the global one.
        /// </summary>
        private readonly int id;

        /// <summary>
        /// Composites use this constructor; the int.MaxValue child limit is in effect no limit.
        /// </summary>
        protected Behavior() : this(int.MaxValue) {
        }

        protected Behavior(int maxChildren) : base(maxChildren) {
            id = UniqueIdHelper.CreateUniqueId();
        }

        /// <summary>
        /// Between calls a node is Inactive, Ready or Running; Finished exists only inside
        /// DoUpdate, between OnUpdate ending and OnExit.
        /// </summary>
        private enum InternalState {
            Inactive = -1,
            Ready = 0,
            Running = 1,
            Finished = 2,
        }

        /// <summary>
        /// Nothing in this class sets the state back to Inactive, so OnInit runs once per instance.
        /// </summary>
        private InternalState internalState = InternalState.Inactive;
        public int Id {
            get {
                return id;
            }
        }

        /// <summary>
        /// The three blocks cascade within one call. Example: on a fresh node whose OnUpdate
        /// returns Running, call 1 runs OnInit, OnEnter and OnUpdate and leaves it Running. Call 2
        /// runs only OnUpdate; if that returns Success, OnExit also runs and the node becomes
        /// Ready. Call 3 runs OnEnter again before OnUpdate.
        /// </summary>
        public BehaviorState DoUpdate(BehaviorData data) {
            var resultBehaviorState = BehaviorState.Success;
            // OnInit
            if (internalState == InternalState.Inactive) {
                try {
                    OnInit(data);
                } catch (System.Exception ex) {
                    if (BLDebug.isLogExceptionEnabled) {
                        BLDebug.LogException(ex);
                    }
                }
                // The state advances even if OnInit threw, so OnEnter and OnUpdate still run on
                // whatever OnInit managed to set up.
                internalState = InternalState.Ready;
            }

            // OnEnter
            if (internalState == InternalState.Ready) {
                try {
                    OnEnter(data);
                } catch (System.Exception ex) {
                    if (BLDebug.isLogExceptionEnabled) {
                        BLDebug.LogException(ex);
                    }
                }
                internalState = InternalState.Running;
            }

            // OnUpate
            {
                if (internalState == InternalState.Running) {
                    // OnUpdate
                    try {
                        resultBehaviorState = OnUpdate(data);
                    } catch (System.Exception ex) {
                        // A thrown OnUpdate becomes Failure, which also finishes the node, so
                        // OnExit still runs in this call.
                        resultBehaviorState = BehaviorState.Failure;
                        if (BLDebug.isLogExceptionEnabled) {
                            BLDebug.LogException(ex);
                        }
                    }

                    // Success and Failure both end the node; only Running keeps it in the Running
                    // state for the next tick.
                    if (resultBehaviorState != BehaviorState.Running) {
                        internalState = InternalState.Finished;
                    }
                }

                if (internalState == InternalState.Finished) {
                    // OnExit
                    try {
                        OnExit(data);
                    } catch (System.Exception ex) {
                        if (BLDebug.isLogExceptionEnabled) {
                            BLDebug.LogException(ex);
                        }
                    }
                    // Returning to Ready, not Inactive, makes the next call run OnEnter again
                    // without OnInit.
                    internalState = InternalState.Ready;
                }
            }

            return resultBehaviorState;
        }

        /// <summary>
        /// Does nothing unless a previous tick left this node Running. This node's OnExit runs
        /// before its children are aborted, and each child's Abort recurses in the same way.
        /// </summary>
        public void Abort(BehaviorData data) {
            if (internalState == InternalState.Running) {
                // OnExit
                try {
                    OnExit(data);
                } catch (System.Exception ex) {
                    if (BLDebug.isLogExceptionEnabled) {
                        BLDebug.LogException(ex);
                    }
                }

                for (var i = 0; i < GetChildCount(); i++) {
                    // Each child has its own try, so a child that throws does not stop the
                    // remaining children from being aborted.
                    try {
                        var child = GetChild<Behavior>(i);
                        if (child.internalState != InternalState.Running) {
                            continue;
                        }
                        child.Abort(data);
                    } catch (System.Exception ex) {
                        if (BLDebug.isLogExceptionEnabled) {
                            BLDebug.LogException(ex);
                        }
                    }
                }

                // Ready makes the next DoUpdate start over with OnEnter.
                internalState = InternalState.Ready;
            }
        }

        /// <summary>
        /// Node scope wins over tree scope; if neither holds the key, the result is default(T),
        /// e.g. 0 for int or null for string. Contains creates an empty local table for a scope it
        /// has not seen before, and a stored value of another type makes the cast in
        /// BlackBoard.GetValue throw.
        /// </summary>
        protected T GetValue<T>(BehaviorData data, string key) {
            if (data.blackBoard.Contains(key, Id)) {
                return data.blackBoard.GetValue<T>(key, Id);
            } else if (data.blackBoard.Contains(key, data.tree.Id)) {
                return data.blackBoard.GetValue<T>(key, data.tree.Id);
            }
            return default(T);
        }

        /// <summary>
        /// Visible only to this node's own GetValue lookups.
        /// </summary>
        protected void SetNodeScopeValue(BehaviorData data, string key, object value) {
            data.blackBoard.SetValue(key, value, id);
        }

        /// <summary>
        /// Visible to every node in the same tree through GetValue's fallback, unless a node has
        /// the same key in its own scope.
        /// </summary>
        protected void SetTreeScopeValue(BehaviorData data, string key, object value) {
            data.blackBoard.SetValue(key, value, data.tree.Id);
        }

        protected virtual void OnInit(BehaviorData data) {
        }

        protected virtual void OnEnter(BehaviorData data) {
        }

        protected virtual BehaviorState OnUpdate(BehaviorData data) {
            return BehaviorState.Success;
        }

        protected virtual void OnExit(BehaviorData data) {
        }

        /// <summary>
        /// Calls are compiled away outside the editor. The string is stored under "BehaviorResult"
        /// in node scope, where BehaviorTree.GetInfo reads and removes it.
        /// </summary>
        [Conditional("UNITY_EDITOR")]
        void SetDebugInfo(BehaviorData data, BehaviorState behaviorState) {
            SetNodeScopeValue(data, "BehaviorResult", GetResultInfo(behaviorState));
        }

        string GetResultInfo(BehaviorState behaviorState) {
            var behaviorName = GetType().Name;
            // Example: "Sequence, BehaviorState:Running" followed by whatever
            // GetResultInfoInternal adds.
            return $"{behaviorName}, BehaviorState:{behaviorState}{GetResultInfoInternal()}";
        }

        protected virtual string GetResultInfoInternal() {
            // Subclasses override this to append extra detail to the debug string.
            return string.Empty;
        }
    }
}
