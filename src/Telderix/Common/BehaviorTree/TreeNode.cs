/*
 * Holds an ordered list of children capped at maxChildren. AddChild ignores nodes beyond the cap
 * without error and returns this for chaining. GetChild returns null, rather than throwing, for an
 * out-of-range index or a child that is not of the requested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telderix.Common.BehaviorTree {
    public class TreeNode {
        private readonly int maxChildren;
        private readonly List<TreeNode> children = new List<TreeNode>();

        public TreeNode(int maxChildren = int.MaxValue) {
            this.maxChildren = maxChildren;
        }

        public TreeNode AddChild(TreeNode node) {
            // Example: a Decorator (cap 1) keeps its first child, and any later AddChild calls
            // leave the list unchanged.
            if (children.Count >= maxChildren) {
                return this;
            }
            children.Add(node);
            return this;
        }

        public bool IsValidIndex(int index) {
            return index >= 0 && index < children.Count;
        }

        public int GetChildCount() {
            return children.Count;
        }

        public T GetChild<T>(int index) where T : TreeNode {
            if (index < 0 || index >= children.Count) {
                return default(T);
            }
            // The as cast yields null when the child is not a T.
            return children[index] as T;
        }
    }
}
