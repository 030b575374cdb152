/*
 * Base for leaf behaviors: a zero child limit makes AddChild ignore every child.
 */
using UnityEngine;

namespace Telderix.Common.BehaviorTree {
    public abstract class Action : Behavior {
        protected Action() : base(0) {
        }
    }
}
