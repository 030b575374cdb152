/*
 * Pairs a root behavior with one BehaviorData built at construction, so every node of the tree
 * gets the same tree reference and blackboard. DoUpdate ticks the root once and discards its
 * result, and Abort forwards to the root. In editor builds, DebugBehaviorTree prints each node's
 * stored debug string as an indented tree and removes the strings as it prints them.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Telderix.Common.BehaviorTree {
    public class BehaviorTree {
        private readonly int id;
        private readonly Behavior root;
        private readonly BehaviorData behaviorData;
        public BehaviorTree(Behavior root, BlackBoard blackBoard) {
            // This id is the tree-scope key used by Behavior.GetValue's fallback. It comes from
            // the same counter as node ids, so it does not share a scope with any node.
            id = UniqueIdHelper.CreateUniqueId();
            this.root = root;
            behaviorData = new BehaviorData {
                tree = this,
                blackBoard = blackBoard
            };
        }
        public int Id {
            get {
                return id;
            }
        }
        public string Name { get; set; }
        public void DoUpdate() {
            root.DoUpdate(behaviorData);
        }

        public void Abort() {
            root.Abort(behaviorData);
        }

        [Conditional("UNITY_EDITOR")]
        void DebugBehaviorTree() {
            var builder = new StringBuilder();
            builder.AppendFormat("{0}|行为树|\n", Name);
            GetInfo(root, behaviorData.blackBoard, 0, builder);
            Debug.LogError(builder);
        }

        static void GetInfo(Behavior behavior, BlackBoard blackBoard, int indent, StringBuilder msg) {
            // A node with no stored result ends the walk for its whole subtree, children included.
            if (!blackBoard.Contains("BehaviorResult", behavior.Id)) {
                return;
            }

            for (int i = 0; i < indent; i++) {
                msg.Append('\t');
            }

            msg.Append($"|-<{blackBoard.GetValue<string>("BehaviorResult", behavior.Id)}>\n");
            // Removing the entry makes each result print only once, even if DebugBehaviorTree runs
            // again before the next result is stored.
            blackBoard.Remove("BehaviorResult", behavior.Id);

            var count = behavior.GetChildCount();
            for (var i = 0; i < count; i++) {
                var child = behavior.GetChild<Behavior>(i);
                GetInfo(child, blackBoard, indent + 1, msg);
            }
        }
    }
}
