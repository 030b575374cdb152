/*
 * Base for nodes with unlimited children, through Behavior's parameterless constructor.
 */
using UnityEngine;

namespace Telderix.Common.BehaviorTree {
    public abstract class Composite : Behavior {
        protected Composite() {
        }
    }
}
