/*
 * Client side of three ranking calls: fetch a ranking list by type, worship a ranked player, and
 * gather one player's rank info. Each public method fills a protobuf request and queues it through
 * ProtoBufRPCUtil.addReqTask. The paired private handler casts the reply and passes it to the
 * global LeaderboardManager instance.
 */
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using ProtoBuf;
namespace Telderix.Net
{
    /// <summary>
    /// Sends ranking requests and passes each reply to LeaderboardManager. Every request uses the
    /// same addReqTask flags and the default timeout.
    /// </summary>
    public class LeaderboardNet
    {
        # region 排行请求
        public void RequestRankingGetRankListByType(int type)
        {
            var obj = new RankingGetRankListByTypeProtoBufRequest();
            obj.type = type;
            ProtoBufRPCUtil.addReqTask(obj, HandleRankingGetRankListByTypeProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        private void HandleRankingGetRankListByTypeProtoBufResponse(IExtensible obj)
        {
            // The as-cast yields null for any other message type, and that null is passed on to
            // the manager as is.
            var res = obj as RankingGetRankListByTypeProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.HandleRankingGetRankListByType(res);
        }
        #endregion
        #region 跨阵营膜拜请求
        /// <summary>
        /// Sends both the target player id and the ranking type; the reply goes to
        /// LeaderboardManager.HandleRankingWorshipPlayerOnRank.
        /// </summary>
        public void RequestRankingWorshipPlayerOnRank(int worshipPlayerId, int rankType)
        {
            var obj = new RankingWorshipPlayerOnRankProtoBufRequest();
            obj.worshipPlayerId = worshipPlayerId;
            obj.rankType = rankType;
            ProtoBufRPCUtil.addReqTask(obj, HandleRankingWorshipPlayerOnRankProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        private void HandleRankingWorshipPlayerOnRankProtoBufResponse(IExtensible obj)
        {
            var res = obj as RankingWorshipPlayerOnRankProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.HandleRankingWorshipPlayerOnRank(res);
        }
        #endregion
        #region 获取我的排名信息
        /// <summary>
        /// The zone id and player id together name the player whose rank info is gathered; they map
        /// to playerZoneId and playerId on the request.
        /// </summary>
        public void RequestRankingGatherPlayerRankInfo(int zoneId, int playerId)
        {
            var obj = new RankingGatherPlayerRankInfoProtoBufRequest();
            obj.playerZoneId = zoneId;
            obj.playerId = playerId;
            ProtoBufRPCUtil.addReqTask(obj, HandleRankingGatherPlayerRankInfoProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        private void HandleRankingGatherPlayerRankInfoProtoBufResponse(IExtensible obj)
        {
            // The reply is passed unchanged, so LeaderboardManager decides what the rank info
            // updates.
            var res = obj as RankingGatherPlayerRankInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.HandleRankingGatherPlayerRankInfo(res);
        }
        #endregion
    }


}
