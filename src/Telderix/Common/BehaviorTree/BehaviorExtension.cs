/*
 * Seeds a node's own blackboard scope while the tree is being built, and returns the node so calls
 * can be chained.
 */
namespace Telderix.Common.BehaviorTree {
    public static class BehaviorExtension {
        public static Behavior SetLocalData(this Behavior behavior, string key, object value, BlackBoard blackBoard) {
            blackBoard.SetValue(key, value, behavior.Id);
            return behavior;
        }
    }
}
