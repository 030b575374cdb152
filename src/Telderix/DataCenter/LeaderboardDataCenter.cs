/*
 * Caches leaderboard data from the server for nine ranking types, plus the results of worshipping
 * players on those boards. RegisterEvents subscribes three handlers. The rank-list handler sorts
 * each payload into a per-type group of fields by its RankType. The worship handler records the
 * latest worship result and bumps a local counter. The player-lookup handler keeps the last
 * queried player. Each handler stores its data first and then sends a LeaderboardEvent with no
 * argument, so UI code reads the data back through the getters after the event fires.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.UI;
using Telderix.Tools;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.DataCenter
{								   
    /// <summary>
    /// 排行榜数据
    /// </summary>
    public class LeaderboardDataCenter : CaltariaDataCenterEnable
    {
        #region private data

        /// <summary>
        /// 膜拜次数
        /// </summary>
        private int worshipTimes;

        /// <summary>
        /// 目标已被膜拜次数
        /// </summary>
        private int targetWorshipedTimes;

        /// <summary>
        /// 本次获得膜拜掉落奖励
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack worshipReward;

        /// <summary>
        /// 战力排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo zhanli_selfRole;

        /// <summary>
        /// 战力排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> zhanli_roleList;

        /// <summary>
        /// 战力排行榜可膜拜记录
        /// </summary>
        private List<int> zhanli_worshipList;

        /// <summary>
        /// 等级排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo dengji_selfRole;

        /// <summary>
        /// 等级排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> dengji_roleList;

        /// <summary>
        /// 等级排行榜可膜拜记录
        /// </summary>
        private List<int> dengji_worshipList;

        /// <summary>
        /// 挑战排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo tiaozhan_selfRole;

        /// <summary>
        /// 挑战排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> tiaozhan_roleList;

        /// <summary>
        /// 挑战排行榜可膜拜记录
        /// </summary>
        private List<int> tiaozhan_worshipList;

        /// <summary>
        /// 膜拜排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo mobai_selfRole;

        /// <summary>
        /// 膜拜排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> mobai_roleList;

        /// <summary>
        /// 膜拜排行榜可膜拜记录
        /// </summary>
        private List<int> mobai_worshipList;

        /// <summary>
        /// 基地排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo jidi_selfRole;

        /// <summary>
        /// 基地排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> jidi_roleList;

        /// <summary>
        /// 基地排行榜可膜拜记录
        /// </summary>
        private List<int> jidi_worshipList;

        /// <summary>
        /// 星际排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo xingji_selfRole;

        /// <summary>
        /// 星际排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> xingji_roleList;

        /// <summary>
        /// 星际排行榜可膜拜记录
        /// </summary>
        private List<int> xingji_worshipList;

        /// <summary>
        /// 开拓排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo kaituo_selfRole;

        /// <summary>
        /// 开拓排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> kaituo_roleList;

        /// <summary>
        /// 开拓排行榜可膜拜记录
        /// </summary>
        private List<int> kaituo_worshipList;

        /// <summary>
        /// 竞技排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo jingji_selfArena;

        /// <summary>
        /// 竞技排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo> jingji_arenaList;

        /// <summary>
        /// 竞技排行榜可膜拜记录
        /// </summary>
        private List<int> jingji_worshipList;

        /// <summary>
        /// 军团排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo juntuan_selfUnion;

        /// <summary>
        /// 军团排行榜数据
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo> juntuan_unionList;

        /// <summary>
        /// 军团排行榜可膜拜记录
        /// </summary>
        private List<int> juntuan_worshipList;

        /// <summary>
        /// 查询玩家排行榜数据
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.ranking.PlayerRankInfo lastPlayerInfo;

        /// <summary>
        /// 最近排行榜类型，附加的数据记录
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.RankType recentRankType;
        #endregion

        /// <summary>
        /// All fields start at their default values, with null lists and zero counters. Only the
        /// notification handlers fill them.
        /// </summary>
        public LeaderboardDataCenter()
        {

        }

        /// <summary>
        /// 事件绑定
        /// </summary>
        public void RegisterEvents()
        {
            // Each AddListener here pairs with a RemoveListener in UnregisterEvents that uses the
            // same key and handler. A key changed in one place must be changed in the other, or
            // the handler stays subscribed.
            CaltariaUnityEventManager.AddListener<DataNotifyWorshipPlayerOnRankChanged>
                ("OnDataNotifyWorshipPlayerOnRankChanged", OnDataNotifyWorshipPlayerOnRankChanged); //膜拜成功
            CaltariaUnityEventManager.AddListener<DataNotifyRankingGetRankListByTypeChanged>
                ("OnDataNotifyRankingGetRankListByTypeChanged", OnDataNotifyRankingGetRankListByTypeChanged); //获取相关排行信息成功返回
            CaltariaUnityEventManager.AddListener<DataNotifyRankingGatherPlayerRankInfoChanged>
                ("OnDataNotifyRankingGatherPlayerRankInfoChanged", OnDataNotifyRankingGatherPlayerRankInfoChanged); //查询玩家信息成功返回
        }

        /// <summary>
        /// 事件解绑
        /// </summary>
        public void UnregisterEvents()
        {
            // After this runs, incoming rank notifications are no longer cached, and the getters
            // keep returning the last values stored.
            CaltariaUnityEventManager.RemoveListener<DataNotifyWorshipPlayerOnRankChanged>
                ("OnDataNotifyWorshipPlayerOnRankChanged", OnDataNotifyWorshipPlayerOnRankChanged); //膜拜成功
            CaltariaUnityEventManager.RemoveListener<DataNotifyRankingGetRankListByTypeChanged>
                ("OnDataNotifyRankingGetRankListByTypeChanged", OnDataNotifyRankingGetRankListByTypeChanged); //获取相关排行信息成功返回
            CaltariaUnityEventManager.RemoveListener<DataNotifyRankingGatherPlayerRankInfoChanged>
                ("OnDataNotifyRankingGatherPlayerRankInfoChanged", OnDataNotifyRankingGatherPlayerRankInfoChanged); //查询玩家信息成功返回
        }

        #region callback

        /// <summary>
        /// 通知膜拜成功
        /// </summary>
        /// <param name="notify"></param>
        private void OnDataNotifyWorshipPlayerOnRankChanged(DataNotifyWorshipPlayerOnRankChanged notify)
        {
            // The target's total comes straight from the server, but the player's own count is
            // only incremented locally. For example, with worshipTimes at 2, a successful worship
            // makes it 3 until a rank-list response reports a different non-zero
            // used_worship_count.
            targetWorshipedTimes = notify.worshipCount;
            // Replaced on every worship, so GetWorshipResult can only see the reward of the latest
            // worship.
            worshipReward = notify.droppedPack;
            worshipTimes++;

            //派送消息
            if (CaltariaUnityEventManager.CheckListener(LeaderboardEvent.OnRankWorshipInfoChanged))
                CaltariaUnityEventManager.Send(LeaderboardEvent.OnRankWorshipInfoChanged);
        }

        /// <summary>
        /// 通知获取排行榜数据回调
        /// </summary>
        /// <param name="notify"></param>
        private void OnDataNotifyRankingGetRankListByTypeChanged(DataNotifyRankingGetRankListByTypeChanged notify)
        {
            // A used_worship_count of zero is treated as not provided and leaves the local counter
            // untouched, so this response never resets the count to 0. Any non-zero value replaces
            // the local count, even one lower than it.
            if (notify.used_worship_count != 0)
            {
                worshipTimes = notify.used_worship_count;
            }
            // Recorded before the switch, so it changes even when the type has no matching case
            // below. In that case nothing is stored, but OnRankListChanged is still sent;
            // listeners can call GetRecentRankType to tell which group was refreshed.
            recentRankType = (net.telderix.gecaoshoulie.mgameproto.common.RankType)notify.type;
            // Each case replaces all three fields of one group with the references from the
            // notification, so a later response of the same type overwrites the previous one
            // entirely rather than merging with it.
            switch ((net.telderix.gecaoshoulie.mgameproto.common.RankType)notify.type)
            {
                // Fills the zhanli group, which GetZhanliRankData and
                // GetWorshipRecordList(FIGHT_FORCE) read.
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.FIGHT_FORCE://战力
                    zhanli_selfRole = notify.selfRole;
                    zhanli_roleList = notify.roles;
                    zhanli_worshipList = notify.worshipedPlayerId;
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.COMMANDER_LEVEL://等级
                    dengji_selfRole = notify.selfRole;
                    dengji_roleList = notify.roles;
                    dengji_worshipList = notify.worshipedPlayerId;
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.IABB_CHALLENGE://跨服挑战
                    tiaozhan_selfRole = notify.selfRole;
                    tiaozhan_roleList = notify.roles;
                    tiaozhan_worshipList = notify.worshipedPlayerId;
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.WORSHIP_RANK://膜拜
                    mobai_selfRole = notify.selfRole;
                    mobai_roleList = notify.roles;
                    mobai_worshipList = notify.worshipedPlayerId;
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.GUARDBASE_PLAYER_SCORE://守卫基地个人积分
                    jidi_selfRole = notify.selfRole;
                    jidi_roleList = notify.roles;
                    jidi_worshipList = notify.worshipedPlayerId;
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.STARCRAFT_QUARTZ://星际霸业
                    xingji_selfRole = notify.selfRole;
                    xingji_roleList = notify.roles;
                    xingji_worshipList = notify.worshipedPlayerId;
                    break;
                // Arena rank reads selfArena and arenas instead of selfRole and roles, which are
                // not read for this type.
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.ARENA_RANK://竞技场
                    jingji_selfArena = notify.selfArena;
                    jingji_arenaList = notify.arenas;
                    jingji_worshipList = notify.worshipedPlayerId;
                    break;
                // Legion rank stores union entries from selfUnion and unions; the worshipped list
                // still comes from worshipedPlayerId, as it does for every other type.
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.LEGION_LEVEL://军团
                    juntuan_selfUnion = notify.selfUnion;
                    juntuan_unionList = notify.unions;
                    juntuan_worshipList = notify.worshipedPlayerId;
                    break;
                // MINE_DARK_MINE fills the kaituo group. Its place after LEGION_LEVEL has no
                // effect, because cases are matched by value.
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.MINE_DARK_MINE://开拓
                    kaituo_selfRole = notify.selfRole;
                    kaituo_roleList = notify.roles;
                    kaituo_worshipList = notify.worshipedPlayerId;
                    break;
            }

            //派送消息
            if (CaltariaUnityEventManager.CheckListener(LeaderboardEvent.OnRankListChanged))
                CaltariaUnityEventManager.Send(LeaderboardEvent.OnRankListChanged);
        }

        /// <summary>
        /// 通知获取排行榜玩家具体信息返回
        /// </summary>
        /// <param name="notify"></param>
        private void OnDataNotifyRankingGatherPlayerRankInfoChanged(DataNotifyRankingGatherPlayerRankInfoChanged notify)
        {
            // Only the most recent lookup is kept and a second query replaces it, so listeners
            // should read GetRankPlayerInfo when OnRankPlayerInfoChanged arrives.
            lastPlayerInfo = notify.playerRankInfo;

            //派送消息
            if (CaltariaUnityEventManager.CheckListener(LeaderboardEvent.OnRankPlayerInfoChanged))
                CaltariaUnityEventManager.Send(LeaderboardEvent.OnRankPlayerInfoChanged);
        }
        #endregion

        #region get data
        /// <summary>
        /// 获取信息是否膜拜成功
        /// </summary>
        public void GetWorshipResult(out int worshipedTimes, out net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack dropPack)
        {
            // Both values come from the last worship notification; before any worship they are 0
            // and null.
            worshipedTimes = targetWorshipedTimes;
            dropPack = worshipReward;
        }
        
        /// <summary>
        /// 获取已膜拜次数
        /// </summary>
        public int GetWorshipTimes()
        {
            // Reflects both server and local updates. For example, a rank list reporting 4
            // followed by one successful worship gives 5.
            return worshipTimes;
        }

        /// <summary>
        /// 获得战力排行数据
        /// </summary>
        public void GetZhanliRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo selfRole, 
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roleList, out List<int> worshipList)
        {
            // The out values are the stored references themselves. If a caller modifies roleList
            // or worshipList, every later caller of this getter sees the change until the next
            // FIGHT_FORCE response replaces the lists.
            selfRole = zhanli_selfRole;
            roleList = zhanli_roleList;
            worshipList = zhanli_worshipList;
        }

        /// <summary>
        /// 获得等级排行数据
        /// </summary>
        public void GetDengJiRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo selfRole, 
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roleList, out List<int> worshipList)
        {
            // All three outs stay null until a COMMANDER_LEVEL response has been handled.
            selfRole = dengji_selfRole;
            roleList = dengji_roleList;
            worshipList = dengji_worshipList;
        }

        /// <summary>
        /// 获得挑战排行数据
        /// </summary>
        public void GetTiaoZhanRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo selfRole,
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roleList, out List<int> worshipList)
        {
            // Filled only by IABB_CHALLENGE responses; null before the first one arrives.
            selfRole = tiaozhan_selfRole;
            roleList = tiaozhan_roleList;
            worshipList = tiaozhan_worshipList;
        }

        /// <summary>
        /// 获得膜拜排行数据
        /// </summary>
        public void GetMoBaiRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo selfRole,
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roleList, out List<int> worshiList)
        {
            // Filled by WORSHIP_RANK responses; the out parameter worshiList receives
            // mobai_worshipList.
            selfRole = mobai_selfRole;
            roleList = mobai_roleList;
            worshiList = mobai_worshipList;
        }

        /// <summary>
        /// 获得基地排行数据
        /// </summary>
        public void GetJiDiRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo selfRole,
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roleList, out List<int> worshiList)
        {
            // Filled only by GUARDBASE_PLAYER_SCORE responses.
            selfRole = jidi_selfRole;
            roleList = jidi_roleList;
            worshiList = jidi_worshipList;
        }

        /// <summary>
        /// 获得星际排行数据
        /// </summary>
        public void GetXingJiRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo selfRole,
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roleList, out List<int> worshipList)
        {
            // Filled only by STARCRAFT_QUARTZ responses.
            selfRole = xingji_selfRole;
            roleList = xingji_roleList;
            worshipList = xingji_worshipList;
        }

        /// <summary>
        /// 获得开拓排行数据
        /// </summary>
        public void GetKaiTuoRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo selfRole,
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roleList, out List<int> worshipList)
        {
            // Filled only by MINE_DARK_MINE responses; null before the first one arrives.
            selfRole = kaituo_selfRole;
            roleList = kaituo_roleList;
            worshipList = kaituo_worshipList;
        }

        /// <summary>
        /// 获得竞技排行数据
        /// </summary>
        public void GetJingJiRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo selfArena,
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo> arenaList, out List<int> worshipList)
        {
            // Returns arena entries rather than RoleRankInfo. All three outs are null until an
            // ARENA_RANK response has been handled.
            selfArena = jingji_selfArena;
            arenaList = jingji_arenaList;
            worshipList = jingji_worshipList;
        }

        /// <summary>
        /// 获得军团排行数据
        /// </summary>
        public void GetJunTuanRankData(out net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo selfUnion,
            out List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo> unionList, out List<int> worshipList)
        {
            // Returns union entries. They are null until a LEGION_LEVEL response has arrived.
            selfUnion = juntuan_selfUnion;
            unionList = juntuan_unionList;
            worshipList = juntuan_worshipList;
        }
        
        /// <summary>
        /// 获得膜拜记录
        /// </summary>
        public List<int> GetWorshipRecordList(net.telderix.gecaoshoulie.mgameproto.common.RankType pType)
        {
            // Maps each rank type to the same list object that its per-type getter returns, so
            // both paths reach the same instance. Any type outside these nine cases returns null,
            // and so does a listed type whose response has not yet arrived, so callers must handle
            // null in both situations.
            switch (pType)
            {
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.FIGHT_FORCE:
                    return zhanli_worshipList;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.COMMANDER_LEVEL:
                    return dengji_worshipList;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.IABB_CHALLENGE:
                    return tiaozhan_worshipList;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.WORSHIP_RANK:
                    return mobai_worshipList;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.GUARDBASE_PLAYER_SCORE:
                    return jidi_worshipList;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.STARCRAFT_QUARTZ:
                    return xingji_worshipList;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.MINE_DARK_MINE:
                    return kaituo_worshipList;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.ARENA_RANK:
                    return jingji_worshipList;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.LEGION_LEVEL:
                    return juntuan_worshipList;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 近期排行类型
        /// </summary>
        public net.telderix.gecaoshoulie.mgameproto.common.RankType GetRecentRankType()
        {
            // Holds the type of the latest rank-list response, even when that type matched no
            // stored group. Before any response it is the enum's default value.
            return recentRankType;
        }
        
        /// <summary>
        /// 获得查询玩家排行榜数据
        /// </summary>
        public net.telderix.gecaoshoulie.mgameproto.ranking.PlayerRankInfo GetRankPlayerInfo()
        {
            // Null until the first player-lookup response has been handled.
            return lastPlayerInfo;
        }
        #endregion
    }
}
