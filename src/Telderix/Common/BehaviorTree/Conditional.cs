/*
 * Base for leaf checks; a zero child limit drops every added child.
 */
using UnityEngine;

namespace Telderix.Common.BehaviorTree {
    public abstract class Conditional : Behavior {
        protected Conditional() : base(0) {
        }
    }
}
