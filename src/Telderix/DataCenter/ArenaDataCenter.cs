/*
 * Caches the player's arena profile, today's bought challenge-chance count and the list of matched
 * opponents. It fills them from data-notify events and re-sends an ArenaEvents event after each
 * update so views can refresh. The getters return the cached value, or return null or 0 and fire a
 * server request when nothing is cached yet, so callers must handle the empty result and wait for
 * the matching event. Each kind of request is rate-limited by comparing the current millisecond
 * clock with the time of its last send. RegisterEvents must be called before notifications can
 * reach the cache, and UnregisterEvents detaches the same handlers.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common.resMgr;
using net.telderix.common.util;
using net.telderix.data;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.shopping;
using net.telderix.mog.rpc.protobuf;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.DataCenter
{
	public class ArenaDataCenter : CaltariaDataCenterEnable
    {
        /// <summary>
        /// 请求竞技场玩家信息的时间间隔（单位，毫秒）
        /// </summary>
        private const long nextSyncArenaUserInfoWaitTime = 10000;
        /// <summary>
        /// Millisecond timestamp of the last user-info request. It starts at 0, so the first call
        /// is held back only if the clock reads under 10000.
        /// </summary>
        private long lastSyncArenaUserInfoTime;

        /// <summary>
        /// 匹配对手的时间间隔
        /// </summary>
        private const long nextMatchCompetitorWaitTime = 2000;
        /// <summary>
        /// The same kind of throttle stamp for opponent matching, checked against the 2000 ms
        /// window.
        /// </summary>
        private long lastMatchCompetitorTime = 0;

        /// <summary>
        /// Null until the first user-info notification. GetArenaUserInfo and
        /// GetTodayBoughtChanceCount both treat this null as the not-loaded signal.
        /// </summary>
        private ArenaUserInfo arenaUserInfo;
        private long todayBoughtChanceCount;
        private List<ArenaUserInfo> matchedArenaUserInfos;

        public ArenaDataCenter()
        {
        }

        /// <summary>
        /// Each name and handler pair added here must match one removed in UnregisterEvents, or a
        /// handler stays attached after teardown.
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyArenaUserInfoChanged>("OnDataNotifyArenaUserInfoChanged", OnDataNotifyArenaUserInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyArenaAttachLineUpChanged>("OnDataNotifyArenaAttachLineUpChanged", OnDataNotifyArenaAttachLineUpChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyArenaChallengeChanceChanged>("OnDataNotifyArenaChallengeChanceChanged", OnDataNotifyArenaChallengeChanceChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyArenaHeroListChanged>("OnDataNotifyArenaHeroListChanged", OnDataNotifyArenaHeroListChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyArenaUserInfoChanged>("OnDataNotifyArenaUserInfoChanged", OnDataNotifyArenaUserInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyArenaAttachLineUpChanged>("OnDataNotifyArenaAttachLineUpChanged", OnDataNotifyArenaAttachLineUpChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyArenaChallengeChanceChanged>("OnDataNotifyArenaChallengeChanceChanged", OnDataNotifyArenaChallengeChanceChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyArenaHeroListChanged>("OnDataNotifyArenaHeroListChanged", OnDataNotifyArenaHeroListChanged);
        }

        private void OnDataNotifyArenaUserInfoChanged(DataNotifyArenaUserInfoChanged changed)
        {
            todayBoughtChanceCount = changed.todayBoughtChanceCount;
            arenaUserInfo = changed.userInfo;
            CaltariaUnityEventManager.Send(ArenaEvents.ArenaUserInfoRecieved);
        }

        private void OnDataNotifyArenaAttachLineUpChanged(DataNotifyArenaAttachLineUpChanged changed)
        {
            // Assumes a user-info notification has already set arenaUserInfo; if it is still null
            // this line throws. The lineup list is cleared and refilled in place rather than
            // replaced.
            arenaUserInfo.mechaIds4AttackBattleArray.Clear();
            arenaUserInfo.mechaIds4AttackBattleArray.AddRange(changed.mechaId);
            CaltariaUnityEventManager.Send(ArenaEvents.ArenaAttackLineupSet);
        }

        private void OnDataNotifyArenaChallengeChanceChanged(DataNotifyArenaChallengeChanceChanged changed)
        {
            todayBoughtChanceCount = changed.todayBoughtChanceCount;
            // Also needs arenaUserInfo to be set. The remaining challenge count is written into
            // the cached profile, so GetArenaUserInfo reflects it right away.
            arenaUserInfo.leftPKTimes = changed.latestChallengeChanceCount;
            CaltariaUnityEventManager.Send(ArenaEvents.ArenaChallengeChanceBought);
        }

        private void OnDataNotifyArenaHeroListChanged(DataNotifyArenaHeroListChanged changed)
        {
            // Keeps the message's list reference, not a copy.
            matchedArenaUserInfos = changed.matchUserList;
            CaltariaUnityEventManager.Send(ArenaEvents.ArenaUserListMatched);
        }

        public ArenaUserInfo GetArenaUserInfo()
        {
            if (arenaUserInfo == null)
            {
                RequestGetArenaUserInfo();
                return null;
            }
            return arenaUserInfo;
        }

        public long GetTodayBoughtChanceCount()
        {
            if (arenaUserInfo == null)
            {
                RequestGetArenaUserInfo();
                // Here 0 means either that the data is not loaded yet or that none were bought.
                return 0;
            }
            return todayBoughtChanceCount;
        }

        public List<ArenaUserInfo> GetMatchedArenaUserInfos()
        {
            if (matchedArenaUserInfos == null)
            {
                RequestMatchCompetitors();
                return null;
            }
            return matchedArenaUserInfos;
        }

        public void RequestSyncAllDataFromServer()
        {
        }

        public void RequestGetArenaUserInfo()
        {
            RequestArenagetArenaUserInfo();
        }

        public void RequestMatchCompetitors()
        {
            RequestArenaGetArenaHeroList();
        }

        private void RequestArenagetArenaUserInfo()
        {
            // Example: with the last send at 100000 and now at 105000, the gap is 5000 < 10000, so
            // nothing is sent. At 110000 the gap is 10000 and the request goes out.
            if (TimeUtil.currentTimeMillis() - lastSyncArenaUserInfoTime < nextSyncArenaUserInfoWaitTime)
            {
                return;
            }

            // Stamped before sending whatever the outcome, so a failed or timed-out request still
            // blocks retries for the full window.
            lastSyncArenaUserInfoTime = TimeUtil.currentTimeMillis();

            ArenagetArenaUserInfoProtoBufRequest req = new ArenagetArenaUserInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        public void RequestArenaGetArenaHeroList()
        {
            // With the 2000 ms window, repeated GetMatchedArenaUserInfos calls while the list is
            // null send at most one request every 2 seconds.
            if(TimeUtil.currentTimeMillis() - lastMatchCompetitorTime < nextMatchCompetitorWaitTime)
            {
                return;
            }

            lastMatchCompetitorTime = TimeUtil.currentTimeMillis();

            ArenaGetArenaHeroListProtoBufRequest req = new ArenaGetArenaHeroListProtoBufRequest();
            req.status = 20;
            ProtoBufRPCUtil.addReqTask(req, null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
    }
}
