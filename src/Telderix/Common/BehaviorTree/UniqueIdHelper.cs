/*
 * Hands out ids from one static counter; the first id is 1, and after int.MaxValue the counter
 * wraps back to 1.
 */
namespace Telderix.Common.BehaviorTree {
    public static class UniqueIdHelper {
        private static int currentUniqueId;
        public static int CreateUniqueId() {
            if (currentUniqueId >= int.MaxValue) {
                currentUniqueId = 0;
            }
            currentUniqueId++;
            return currentUniqueId;
        }
    }
}
