/*
 * Holds destroy-rebel event names as public static string fields, each one set to text equal to
 * its own field name.
 */
namespace Telderix.UI
{
    public class DestroyRebelEvents
    {
        public static string OnRetrievedGroupRankInfo =
            "OnRetrievedGroupRankInfo";

        public static string OnRetrievedGroupMemberRankInfo =
            "OnRetrievedGroupMemberRankInfo";

        public static string OnRetrievedEnemyList = "OnRetrievedEnemyList";

        public static string OnDestroyRebelPayForRefreshRebel =
            "OnDestroyRebelPayForRefreshRebel";
    }
}
