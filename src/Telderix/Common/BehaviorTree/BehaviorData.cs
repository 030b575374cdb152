/*
 * Carries the owning tree and the shared blackboard into every node hook.
 */
namespace Telderix.Common.BehaviorTree {
    public class BehaviorData {
        public BehaviorTree tree;
        public BlackBoard blackBoard;
    }
}
