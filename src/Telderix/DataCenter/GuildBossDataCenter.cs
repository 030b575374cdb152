/*
 * Caches the latest guild boss raid data pushed as notifications and tells interested UI code when
 * each piece changes. Each private handler stores its payload in a field, replacing whatever was
 * there, and then sends a parameterless named event, but only when some listener is registered for
 * that name. Listeners then pull the fresh value through the matching public getter.
 * RegisterEvents must run before notifications arrive, and UnregisterEvents removes the same
 * pairs. The point-change handler also turns each notification into a localized line and keeps
 * only the three newest lines.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;

namespace Telderix.DataCenter
{
    public class GuildBossDataCenter : CaltariaDataCenterEnable
    {
        /// <summary>
        /// Latest raid detail notification; null until the first one arrives, so GetBossBaseInfo
        /// can return null.
        /// </summary>
        DataNotifyGetLegionBossRaidDetailChanged bossRaidDetail = null;

        int detail_bossModel = 0;
        int detail_buffType = 0;
        int detail_currentBonus = 0;
        long detail_bossLeftHP = 0;
        long detail_bossTotalHP = 0;
        int detail_personalPoints = 0;
        int detail_personalRank = 0;
        long detail_todayEndTime = 0;
        long detail_lastSpoliatingTime = 0;
        long detail_lastChallengeTime = 0;
        List<int> detail_mechas = null;
        long detail_lastFinishedTime = 0;

        /// <summary>
        /// Rank lists below are taken by reference from their notifications and stay null until the
        /// matching notification arrives.
        /// </summary>
        List<ArmyBossRankRecord> memberRank = null;


        ArmyBossLegionRankRecord selfLegionRankRecord = null;
        List<ArmyBossLegionRankRecord> groupRank = null;

        List<ArmyBossRankRecord> personalRank = null;

        /// <summary>
        /// Boss HP from the most recent push; 0 before any push.
        /// </summary>
        long recentBossHp = 0;

        /// <summary>
        /// Localized point-change lines, oldest first, capped at three by
        /// OnDataNotifyPushArmyBossPointChanged; created empty, so it is never null.
        /// </summary>
        List<string> recentPointRecord = new List<string>();

        DataNotifyChallengeLegionBossChanged challengeResult = null;
        DataNotifyLegionBossChallengeResultUploadChanged challengeFightResult = null;

        List<ArmyBossRankRecord> robList = null;


        DataNotifySpoliateOtherPlayerChanged robResult = null;
        DataNotifyLegionBossSpoliateResultUploadChanged robFightResult = null;

       

        /// <summary>
        /// Pairs each string event name with its handler; the name matches the notification type,
        /// so a notification of a type not listed here is never cached.
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyGetLegionBossRaidDetailChanged>("OnDataNotifyGetLegionBossRaidDetailChanged", OnDataNotifyGetLegionBossRaidDetailChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGetLegionBossRaidRankInfoListChanged>("OnDataNotifyGetLegionBossRaidRankInfoListChanged", OnDataNotifyGetLegionBossRaidRankInfoListChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGetLegionBossRaidLegionTotalRankListChanged>("OnDataNotifyGetLegionBossRaidLegionTotalRankListChanged", OnDataNotifyGetLegionBossRaidLegionTotalRankListChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGetLegionBossRaidLegionRankListChanged>("OnDataNotifyGetLegionBossRaidLegionRankListChanged", OnDataNotifyGetLegionBossRaidLegionRankListChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyArmyBossPushNewestBossHpChanged>("OnDataNotifyArmyBossPushNewestBossHpChanged", OnDataNotifyArmyBossPushNewestBossHpChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyPushArmyBossPointChanged>("OnDataNotifyPushArmyBossPointChanged", OnDataNotifyPushArmyBossPointChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyChallengeLegionBossChanged>("OnDataNotifyChallengeLegionBossChanged", OnDataNotifyChallengeLegionBossChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyLegionBossChallengeResultUploadChanged>("OnDataNotifyLegionBossChallengeResultUploadChanged", OnDataNotifyLegionBossChallengeResultUploadChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGetAvailableSpoliateListChanged>("OnDataNotifyGetAvailableSpoliateListChanged", OnDataNotifyGetAvailableSpoliateListChanged);
            CaltariaUnityEventManager.AddListener<DataNotifySpoliateOtherPlayerChanged>("OnDataNotifySpoliateOtherPlayerChanged", OnDataNotifySpoliateOtherPlayerChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyLegionBossSpoliateResultUploadChanged>("OnDataNotifyLegionBossSpoliateResultUploadChanged", OnDataNotifyLegionBossSpoliateResultUploadChanged);

        }

        /// <summary>
        /// Uses the same names and method-group delegates as RegisterEvents, so each removal
        /// matches the earlier AddListener pair for this instance.
        /// </summary>
        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyGetLegionBossRaidDetailChanged>("OnDataNotifyGetLegionBossRaidDetailChanged", OnDataNotifyGetLegionBossRaidDetailChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGetLegionBossRaidRankInfoListChanged>("OnDataNotifyGetLegionBossRaidRankInfoListChanged", OnDataNotifyGetLegionBossRaidRankInfoListChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGetLegionBossRaidLegionTotalRankListChanged>("OnDataNotifyGetLegionBossRaidLegionTotalRankListChanged", OnDataNotifyGetLegionBossRaidLegionTotalRankListChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGetLegionBossRaidLegionRankListChanged>("OnDataNotifyGetLegionBossRaidLegionRankListChanged", OnDataNotifyGetLegionBossRaidLegionRankListChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyArmyBossPushNewestBossHpChanged>("OnDataNotifyArmyBossPushNewestBossHpChanged", OnDataNotifyArmyBossPushNewestBossHpChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPushArmyBossPointChanged>("OnDataNotifyPushArmyBossPointChanged", OnDataNotifyPushArmyBossPointChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyChallengeLegionBossChanged>("OnDataNotifyChallengeLegionBossChanged", OnDataNotifyChallengeLegionBossChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyLegionBossChallengeResultUploadChanged>("OnDataNotifyLegionBossChallengeResultUploadChanged", OnDataNotifyLegionBossChallengeResultUploadChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGetAvailableSpoliateListChanged>("OnDataNotifyGetAvailableSpoliateListChanged", OnDataNotifyGetAvailableSpoliateListChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifySpoliateOtherPlayerChanged>("OnDataNotifySpoliateOtherPlayerChanged", OnDataNotifySpoliateOtherPlayerChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyLegionBossSpoliateResultUploadChanged>("OnDataNotifyLegionBossSpoliateResultUploadChanged", OnDataNotifyLegionBossSpoliateResultUploadChanged);
        }

        private void OnDataNotifyGetLegionBossRaidDetailChanged(DataNotifyGetLegionBossRaidDetailChanged notify)
        {
            bossRaidDetail = notify;
            // The CheckListener guard means the event goes out only while a screen is listening;
            // the data is cached either way and can be read later through the getter.
            if (CaltariaUnityEventManager.CheckListener("OnGetGuildBossBaseInfoResult"))
            {
                CaltariaUnityEventManager.Send("OnGetGuildBossBaseInfoResult");
            }
        }

        private void OnDataNotifyGetLegionBossRaidLegionRankListChanged(DataNotifyGetLegionBossRaidLegionRankListChanged notify)
        {
            // Only the player list is kept; the rest of the notification is dropped.
            memberRank = notify.billboardPlayer;
            if (CaltariaUnityEventManager.CheckListener("OnGetGuildMemberRankingResult"))
            {
                CaltariaUnityEventManager.Send("OnGetGuildMemberRankingResult");
            }
        }

        private void OnDataNotifyGetLegionBossRaidLegionTotalRankListChanged(DataNotifyGetLegionBossRaidLegionTotalRankListChanged notify)
        {
            // Both values come from one notification, so GetGroupRankData always returns a
            // matching pair.
            selfLegionRankRecord = notify.selfLegionRankRecord;
            groupRank = notify.billboardLegion;
            if (CaltariaUnityEventManager.CheckListener("OnGetGuildRankingResult"))
            {
                CaltariaUnityEventManager.Send("OnGetGuildRankingResult");
            }
        }

        private void OnDataNotifyGetLegionBossRaidRankInfoListChanged(DataNotifyGetLegionBossRaidRankInfoListChanged notify)
        {
            personalRank = notify.rankRecord;
            if (CaltariaUnityEventManager.CheckListener("OnGetPersonalRankingResult"))
            {
                CaltariaUnityEventManager.Send("OnGetPersonalRankingResult");
            }
        }

        private void OnDataNotifyArmyBossPushNewestBossHpChanged(DataNotifyArmyBossPushNewestBossHpChanged notify)
        {
            // Only the HP number is kept, overwriting the previous value.
            recentBossHp = notify.bossHP;
            if(CaltariaUnityEventManager.CheckListener("OnUpdateBossHpResult"))
            {
                CaltariaUnityEventManager.Send("OnUpdateBossHpResult");
            }
        }

        private void OnDataNotifyPushArmyBossPointChanged(DataNotifyPushArmyBossPointChanged notify)
        {
            // Dropping the oldest entry before the Add below keeps the count at three; with lines
            // A, B, C and a new D the list becomes B, C, D.
            if(recentPointRecord.Count == 3)
            {
                recentPointRecord.RemoveAt(0);
            }

            // Sorts the push into three cases. It is 0 when the notification's playerId is not the
            // local player. It is 1 when it is the local player and targetPlayerId is nonzero. It
            // is 2 when it is the local player and targetPlayerId is 0.
            int change_type = 0;
            // Reads the local player's id from the game manager singleton, so playerInfo must
            // already be set when a point push arrives.
            int playerId = GecaoshoulieGameManager.Instance.playerInfo.playerId;
            if (playerId == notify.playerId)
            {
                if (notify.targetPlayerId == 0)
                {
                    change_type = 2;
                }
                else
                {
                    change_type = 1;
                }
            }

            string log = string.Empty;

            switch (change_type)
            {
                case 0:
                    // In case 0 a pointChangeInfo of 0 picks a key formatted with the other
                    // player's nickname alone; any other value also passes the points.
                    if (notify.pointChangeInfo == 0)
                    {
                        log = Localization.GetTextFormatEx("cheng_gong_fang_shou_le_de_qiang_duo", notify.OtherPlayerNickName);
                    }
                    else
                    {
                        log = Localization.GetTextFormatEx("bei_qiang_zou_ji_fen", notify.OtherPlayerNickName, notify.pointChangeInfo);
                    }
                    break;
                case 1:
                    log = Localization.GetTextFormatEx("cheng_gong_qiang_duo_ji_fen", notify.pointChangeInfo);
                    break;
                // Reached only for case 2, the local player with targetPlayerId 0; this key is
                // formatted with the points alone.
                default:
                    log = Localization.GetTextFormatEx("tiao_zhan_shi_jie_huo_de_ji_fen", notify.pointChangeInfo);
                    break;
            }

            // Every push adds exactly one line, even when the points value is 0.
            recentPointRecord.Add(log);

            if (CaltariaUnityEventManager.CheckListener("OnPushPointChangeNotify"))
            {
                CaltariaUnityEventManager.Send("OnPushPointChangeNotify");
            }
        }

        private void OnDataNotifyChallengeLegionBossChanged(DataNotifyChallengeLegionBossChanged notify)
        {
            // The whole notification is kept so GetChallengeResult returns it unchanged.
            challengeResult = notify;
            if (CaltariaUnityEventManager.CheckListener("OnChallengeBossResult"))
            {
                CaltariaUnityEventManager.Send("OnChallengeBossResult");
            }
        }

        private void OnDataNotifyLegionBossChallengeResultUploadChanged(DataNotifyLegionBossChallengeResultUploadChanged notify)
        {
            // Replaces any earlier fight result; only the latest upload is available.
            challengeFightResult = notify;
            if (CaltariaUnityEventManager.CheckListener("OnChallengeBossFightResult"))
            {
                CaltariaUnityEventManager.Send("OnChallengeBossFightResult");
            }
        }

        private void OnDataNotifyGetAvailableSpoliateListChanged(DataNotifyGetAvailableSpoliateListChanged notify)
        {
            // Replaces the previous list of players that can be targeted, rather than merging with
            // it.
            robList = notify.availablePlayer;
            if (CaltariaUnityEventManager.CheckListener("OnGetRobTargetResult"))
            {
                CaltariaUnityEventManager.Send("OnGetRobTargetResult");
            }
        }

        private void OnDataNotifySpoliateOtherPlayerChanged(DataNotifySpoliateOtherPlayerChanged notify)
        {
            robResult = notify;
            if (CaltariaUnityEventManager.CheckListener("OnGetRobPlayerResult"))
            {
                CaltariaUnityEventManager.Send("OnGetRobPlayerResult");
            }
        }

        private void OnDataNotifyLegionBossSpoliateResultUploadChanged(DataNotifyLegionBossSpoliateResultUploadChanged notify)
        {
            robFightResult = notify;
            if (CaltariaUnityEventManager.CheckListener("OnRobPlayerFightResult"))
            {
                CaltariaUnityEventManager.Send("OnRobPlayerFightResult");
            }
        }

        /// <summary>
        /// Returns the stored notification itself, so callers see the same object the handler
        /// received.
        /// </summary>
        public DataNotifyGetLegionBossRaidDetailChanged GetBossBaseInfo()
        {
            return bossRaidDetail;
        }

        public List<ArmyBossRankRecord> GetMemberRankData()
        {
            return memberRank;
        }

        /// <summary>
        /// Both out values are null until the first total rank notification arrives.
        /// </summary>
        public void GetGroupRankData(out ArmyBossLegionRankRecord selfRecord, out List<ArmyBossLegionRankRecord> recordList)
        {
            selfRecord = selfLegionRankRecord;
            recordList = groupRank;
        }

        public List<ArmyBossRankRecord> GetPersonalRankData()
        {
            return personalRank;
        }

        public long GetBossHp()
        {
            return recentBossHp;
        }

        /// <summary>
        /// Returns the live list rather than a copy, so a caller that edits it changes the cache,
        /// and later pushes show through a held reference.
        /// </summary>
        public List<string> GetPointRecord()
        {
            return recentPointRecord;
        }

        /// <summary>
        /// Empties the list in place; references obtained earlier from GetPointRecord see it empty,
        /// and the three-entry cap starts counting again from zero.
        /// </summary>
        public void ClearPointRecord()
        {
            recentPointRecord.Clear();
        }

        public DataNotifyChallengeLegionBossChanged GetChallengeResult()
        {
            return challengeResult;
        }

        public DataNotifyLegionBossChallengeResultUploadChanged GetChallengeFightResult()
        {
            return challengeFightResult;
        }

        /// <summary>
        /// Null until the first list notification; otherwise the list from the newest one.
        /// </summary>
        public List<ArmyBossRankRecord> GetRobList()
        {
            return robList;
        }

        public DataNotifySpoliateOtherPlayerChanged GetRobResult()
        {
            return robResult;
        }

        /// <summary>
        /// Null until the first spoliate result upload arrives.
        /// </summary>
        public DataNotifyLegionBossSpoliateResultUploadChanged GetRobFightResult()
        {
            return robFightResult;
        }
    }
}
