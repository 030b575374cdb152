/*
 * Collects the event-name strings for ranking-season updates as constants, so senders and
 * listeners share one spelling instead of repeating literals. Each value equals its constant's own
 * name.
 */
using Telderix.Config;
using Telderix.Common;

namespace Telderix.Net
{
    public sealed class RankingSeasonEvents {
        public const string OnPlayerInfoChanged = "OnPlayerInfoChanged";
        public const string OnDailyInfoChanged = "OnDailyInfoChanged";
        public const string OnWorldInfoChanged = "OnWorldInfoChanged";
        public const string OnFightReportChanged = "OnFightReportChanged";
        public const string OnMatchResultChanged = "OnMatchResultChanged";
        public const string OnGetRankingList = "OnGetRankingList";
        public const string OnGetWangZheList = "OnGetWangZheList";
        public const string OnGetDailyRankList = "OnGetDailyRankList";
        public const string OnMatchSuccess = "OnMatchSuccess";
    }
}
