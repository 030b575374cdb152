/*
 * Base for wrappers; AddChild keeps only the first child added.
 */
namespace Telderix.Common.BehaviorTree {
    public abstract class Decorator : Behavior {
        protected Decorator() : base(1) {
        }
    }
}
