/*
 * Runs the client side of team raids. It builds raid and sub-raid tables from CSV config, answers
 * questions about level, feature gate and challenge counts, and turns player actions into server
 * requests through a TeamRaidNet instance. Server pushes arrive through the six listeners
 * registered in Init and removed in OnRelease. Those listeners update team, invitation and
 * application state kept in the team raid data center, then broadcast named UI events such as
 * TeamInfoChanged. Request methods log and forward to net, and the matching Handle methods process
 * the replies. A team-info push can start a fight and a settlement push ends it; isFighting and
 * isLeaveTeamInFight carry fight state between these calls.
 */
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.FeatureGate;
using Telderix.Net;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using ConfigType = Telderix.NewPk.Core.TeamFightClass.ConfigType;
using Telderix.NewPk.View;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.commonenum;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.pvp4proto;
using net.telderix.gecaoshoulie.mgameproto.pvp.rank;
using net.telderix.gecaoshoulie.mgameproto.purgatoryraid;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.gecaoshoulie.mgameproto.teamraid.request;
using net.telderix.gecaoshoulie.mgameproto.teamraid.response;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Global singleton built on the Gecao base class. Init builds the config tables and registers
    /// listeners, and OnRelease removes them. Queries such as FindSubRaidConfig return null or
    /// defaults until Init has filled the tables.
    /// </summary>
    public class TeamRaidManager : global::net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager> {
        /// <summary>
        /// Set true by TeamRaidJoinTeam when no target team is given (id of 0 or less). Cleared
        /// when creating a team, when a team update shows this player in a team, and when
        /// TeamRaidGetAvailableTeam switches to a different raid id.
        /// </summary>
        public bool isAutoMatching;
        /// <summary>
        /// Stays -1 until InitTeamRaid picks the first sub raid. EnterTeamWindowByTargetRaidId also
        /// writes it, and OnSweepChecked passes it to the sweep window.
        /// </summary>
        public int selectedRaidId = -1;
        /// <summary>
        /// Null until the first robot list reply arrives. HandleTeamRaidGetRobotList replaces it
        /// whole, and a successful robot invite removes that robot from it.
        /// </summary>
        public List<TeamInfo4ClientV2> robotTeammates;


        /// <summary>
        /// Raid id of the last available-team query. Starting at -1 makes the first query count as
        /// a raid switch, which clears auto matching.
        /// </summary>
        private int currentRaidIdForGetTeamList = -1;
        /// <summary>
        /// Millisecond timestamp from TimeUtil. Invitations whose arriveTime is later than this
        /// count as unread. It starts at 0, so every invitation is unread until
        /// MarkInvitationListRead runs.
        /// </summary>
        private long lastReadInviteListTime;
        /// <summary>
        /// Stops a second EnterFight while a fight is running. EnterFight sets it; leaving the
        /// team, CallQuitFight and the settlement handler clear it.
        /// </summary>
        private bool isFighting;

        /// <summary>
        /// Size caps for the invitation and application lists, read in UpdateTeamRaidConfigs. When
        /// a list is full, the oldest entry is dropped before a new one is added.
        /// </summary>
        private int inviteListMaxCount;
        private int applyListMaxCount;

        /// <summary>
        /// Full team size. ReadyOrStartBattle asks the captain to confirm when the team has more
        /// than one member but fewer than this.
        /// </summary>
        public readonly int teamMaxSize = 3;

        /// <summary>
        /// Scratch set used only during UpdateTeamRaidConfigs to record which copyTypeId values
        /// already have a RaidConfig. Its Count is also the index of the next RaidConfig slot to
        /// fill.
        /// </summary>
        private readonly HashSet<int> raidTypeSet = new HashSet<int>();
        /// <summary>
        /// One RaidConfig per copy type, in the order each type first appears among open CSV rows.
        /// </summary>
        private readonly List<RaidConfig> teamRaidConfigs = new List<RaidConfig>();
        /// <summary>
        /// Maps a sub raid's raidId (the CSV unionId) to its SubRaidConfig. Rebuilt on every
        /// UpdateTeamRaidConfigs call.
        /// </summary>
        private readonly Dictionary<int, SubRaidConfig> subRaidConfigTable = new Dictionary<int, SubRaidConfig>();
        /// <summary>
        /// Every entry of teamRaidConfigs except the purgatory type, in the same order.
        /// </summary>
        private readonly List<RaidConfig> resourceRaidConfigs = new List<RaidConfig>();

        /// <summary>
        /// Assigned in Init. Every request method in this class goes through it, except the raid
        /// info list request.
        /// </summary>
        private TeamRaidNet net;
        /// <summary>
        /// Set by LeaveTeamInFight. When a later team update shows the player is no longer teaming,
        /// OnDataNotifyTeamInfoChangeChanged calls CallQuitFight, which clears it.
        /// </summary>
        private bool isLeaveTeamInFight;

        public int WorldInvitationCd { get; private set; }
        public int ArmyGroupInvitationCd { get; private set; }
        public int AutoJoinCd { get; private set; }
        public int RefreshRobotListCd { get; private set; }
        public float ChatBoxStayTime { get; private set; }
        public List<RaidConfig> TeamraidConfigs { get { return teamRaidConfigs; } }
        public Dictionary<int, SubRaidConfig> SubRaidConfigTable { get { return subRaidConfigTable; } }
        public List<RaidConfig> ResourceRaidConfigs { get { return resourceRaidConfigs; } }
        /// <summary>
        /// The RaidConfig whose type is PurgatotyRaid, or null when no open row has that type.
        /// </summary>
        public RaidConfig PurgatotyRaidConfig { get; private set; }
        public float UpdateAvailableInvitationsTimeSpan { get; private set; }
        public List<string> QuickMessages { get; private set; }

        /// <summary>
        /// Looked up from DataCenterManager on every access instead of being cached. Team info,
        /// teaming flags, raid infos and the message lists are all stored there.
        /// </summary>
        private TeamRaidDataCenter dataCenter
        {
            get { return DataCenterManager.Instance.GetTeamRaidDataCenter(); }
        }

        /// <summary>
        /// Config tables are built before the listeners are added, so the first pushes already see
        /// filled tables.
        /// </summary>
        protected override void Init() {
            base.Init();
            net = new TeamRaidNet();
            InitTeamRaid();
            RegisterEvents();
        }

        protected override void OnRelease() {
            base.OnRelease();
            UnregisterEvents();
        }

        /// <summary>
        /// Preselects the first sub raid of the first raid type. Every RaidConfig has at least one
        /// sub raid, because a type is only recorded when an open row of that type exists, and that
        /// same row becomes a sub raid in the second pass. So the [0] index is valid whenever any
        /// type exists.
        /// </summary>
        void InitTeamRaid() {
            UpdateTeamRaidConfigs();
            if (TeamraidConfigs.Count > 0)
            {
                selectedRaidId = TeamraidConfigs[0].subRaidConfigs[0].raidId;
            }
        }


        /// <summary>
        /// Rebuilds all raid tables from the team raid CSV. Existing RaidConfig and SubRaidConfig
        /// objects are reused by index and their fields overwritten; new ones are appended when
        /// needed and extras are trimmed, so the same instances stay in the lists across refreshes.
        /// Rows with functionOpen of 0 or less are skipped in both passes. The method then rebuilds
        /// the id lookup, splits purgatory from resource raids, and rereads common settings.
        /// </summary>
        public void UpdateTeamRaidConfigs() {
            List<TteamraidTteamraid4Proto> allTeamRaidConfig = TteamraidTteamraid4ProtoArrayCsvHelper.GetList();

            #region Update raid configs for resource and purgatory

            // Cleared so the type pass starts fresh. Because the set's Count is used as the slot
            // index, it must be empty here.
            raidTypeSet.Clear();

            for (int i = 0; i < allTeamRaidConfig.Count; i++) {
                TteamraidTteamraid4Proto teamRaidConfig = allTeamRaidConfig[i];

                if (teamRaidConfig.functionOpen <= 0) {
                    continue;
                }

                // Only the first open row of each copyTypeId fills the type-level fields; later
                // rows of the same type are ignored in this pass. Example: open rows with types
                // 1,1,2,1,3 give three RaidConfigs in order 1,2,3, and type 1 takes raidName and
                // unlockLevel from its first row.
                if (!raidTypeSet.Contains(teamRaidConfig.copyTypeId)) {
                    TteamraidTteamcopytype4Proto teamRaidTypeConfig = TteamraidTteamcopytype4ProtoArrayCsvHelper.GetById(teamRaidConfig.copyTypeId);
                    // A slot from an earlier run exists at this index, so it is overwritten in
                    // place instead of adding a new object. Its subRaidConfigs list is kept and
                    // refreshed in the second pass.
                    if (raidTypeSet.Count < teamRaidConfigs.Count) {
                        RaidConfig raidConfig = teamRaidConfigs[raidTypeSet.Count];
                        raidConfig.raidType = (RaidType)teamRaidConfig.copyTypeId;
                        raidConfig.raidName = teamRaidConfig.copyTypeName;
                        raidConfig.raidNameForInvitation = teamRaidTypeConfig.copyTypeName;
                        raidConfig.requiredPlayerLevel = teamRaidConfig.unlockLevel;
                        raidConfig.maxChallengeTimes = teamRaidTypeConfig.dekaronFrequency;
                        raidConfig.friendPlus = teamRaidTypeConfig.friendPlus;
                        raidConfig.armyGroupPlus = teamRaidTypeConfig.factionPlus;
                        raidConfig.basePlus = teamRaidTypeConfig.strangerPlus;
                        raidConfig.robotPlus = teamRaidTypeConfig.robotPlus;
                    }
                    else {
                        teamRaidConfigs.Add(new RaidConfig {
                            raidType = (RaidType)teamRaidConfig.copyTypeId,
                            raidName = teamRaidConfig.copyTypeName,
                            raidNameForInvitation = teamRaidTypeConfig.copyTypeName,
                            requiredPlayerLevel = teamRaidConfig.unlockLevel,
                            maxChallengeTimes = teamRaidTypeConfig.dekaronFrequency,
                            friendPlus = teamRaidTypeConfig.friendPlus,
                            armyGroupPlus = teamRaidTypeConfig.factionPlus,
                            basePlus = teamRaidTypeConfig.strangerPlus,
                            robotPlus = teamRaidTypeConfig.robotPlus,
                            subRaidConfigs = new List<SubRaidConfig>()
                        });
                    }

                    raidTypeSet.Add(teamRaidConfig.copyTypeId);
                }
            }

            // Drops configs left over from an earlier run that had more types. Example: 4 configs
            // before and 3 types now removes the entry at index 3.
            if (raidTypeSet.Count < teamRaidConfigs.Count) {
                teamRaidConfigs.RemoveRange(raidTypeSet.Count, teamRaidConfigs.Count - raidTypeSet.Count);
            }

            #endregion

            #region Update sub raid configs for resource and purgatory

            // Second pass: for each type, every open row with a matching copyTypeId becomes a sub
            // raid, in CSV order. subRaidConfigCount is the next slot index, and slots are reused
            // or appended as in the first pass.
            for (int i = 0; i < teamRaidConfigs.Count; i++) {
                RaidConfig raidConfig = teamRaidConfigs[i];

                int subRaidConfigCount = 0;
                for (int j = 0; j < allTeamRaidConfig.Count; j++) {
                    TteamraidTteamraid4Proto teamRaidConfig = allTeamRaidConfig[j];

                    if (teamRaidConfig.functionOpen <= 0) {
                        continue;
                    }

                    if (teamRaidConfig.copyTypeId != (int)raidConfig.raidType) {
                        continue;
                    }

                    if (subRaidConfigCount < raidConfig.subRaidConfigs.Count) {
                        SubRaidConfig subRaidConfig = raidConfig.subRaidConfigs[subRaidConfigCount];
                        subRaidConfig.raidId = teamRaidConfig.unionId;
                        subRaidConfig.raidType = (SubRaidType)teamRaidConfig.subCopyId;
                        subRaidConfig.raidName = teamRaidConfig.subCopyName;
                        subRaidConfig.raidImage = teamRaidConfig.subCopyImage;
                        subRaidConfig.requiredPlayerLevel = teamRaidConfig.requiredPlayerLevel;
                        subRaidConfig.requiredMapLevelId = teamRaidConfig.requiredLevelId;
                        subRaidConfig.recommendFightValue = teamRaidConfig.abilityRequst;
                        subRaidConfig.mapId = teamRaidConfig.mapId;
                        subRaidConfig.dropShow = teamRaidConfig.dropShow;
                        subRaidConfig.battleTime = teamRaidConfig.battleTime;
                        subRaidConfig.raidElementType = (ElementType)teamRaidConfig.subCopyAttribute;
                        subRaidConfig.maxBestChallengeCount = teamRaidConfig.bestRewardUpperLimit;
                        subRaidConfig.maxGeneralChallengeCount = teamRaidConfig.generalRewardUpperLimit;
                        // This back-reference is how challenge counts, names, feature checks and
                        // fight config type find the owning raid type.
                        subRaidConfig.belongRaidConfig = raidConfig;
                    }
                    else {
                        raidConfig.subRaidConfigs.Add(new SubRaidConfig {
                            raidId = teamRaidConfig.unionId,
                            raidType = (SubRaidType)teamRaidConfig.subCopyId,
                            raidName = teamRaidConfig.subCopyName,
                            raidImage = teamRaidConfig.subCopyImage,
                            requiredPlayerLevel = teamRaidConfig.requiredPlayerLevel,
                            requiredMapLevelId = teamRaidConfig.requiredLevelId,
                            recommendFightValue = teamRaidConfig.abilityRequst,
                            mapId = teamRaidConfig.mapId,
                            dropShow = teamRaidConfig.dropShow,
                            battleTime = teamRaidConfig.battleTime,
                            raidElementType = (ElementType)teamRaidConfig.subCopyAttribute,
                            maxBestChallengeCount = teamRaidConfig.bestRewardUpperLimit,
                            maxGeneralChallengeCount = teamRaidConfig.generalRewardUpperLimit,
                            belongRaidConfig = raidConfig
                        });
                    }

                    subRaidConfigCount++;
                }

                // Trims sub raids beyond this run's count, for example when a type had 5 open rows
                // before and has 3 now.
                if (subRaidConfigCount < raidConfig.subRaidConfigs.Count) {
                    raidConfig.subRaidConfigs.RemoveRange(subRaidConfigCount, raidConfig.subRaidConfigs.Count - subRaidConfigCount);
                }
            }

            #endregion

            #region Fill definition

            // When two sub raids share a raidId, the later one wins, because the indexer
            // overwrites existing keys.
            subRaidConfigTable.Clear();
            for (int i = 0; i < teamRaidConfigs.Count; i++) {
                RaidConfig raidConfig = teamRaidConfigs[i];
                for (int j = 0; j < raidConfig.subRaidConfigs.Count; j++) {
                    SubRaidConfig subRaidConfig = raidConfig.subRaidConfigs[j];
                    SubRaidConfigTable[subRaidConfig.raidId] = subRaidConfig;
                }
            }

            resourceRaidConfigs.Clear();
            PurgatotyRaidConfig = null;
            // Types are unique after grouping, so at most one config can be the purgatory one;
            // every other config goes to the resource list.
            for (int i = 0; i < teamRaidConfigs.Count; i++) {
                if (teamRaidConfigs[i].raidType != RaidType.PurgatotyRaid) {
                    resourceRaidConfigs.Add(teamRaidConfigs[i]);
                }
                else {
                    PurgatotyRaidConfig = teamRaidConfigs[i];
                }
            }

            #endregion

            #region Read Common Config Values
            // Reads invitation cooldowns, the auto-join interval, the list caps and chat box
            // timing from common config, each call with a second literal argument.
            // RefreshRobotListCd is the exception: it comes from the cdTime of the revenue table
            // row with id 4.
            WorldInvitationCd = CommonConfManager.getInt("team_world_time", 5);
            ArmyGroupInvitationCd = CommonConfManager.getInt("team_legion_time", 5);
            AutoJoinCd = CommonConfManager.getInt("automatic_matching_interval_time", 5);
            RefreshRobotListCd = TteamraidTteamrevenue4ProtoArrayCsvHelper.GetById(4).cdTime;
            UpdateAvailableInvitationsTimeSpan = CommonConfManager.getFloat("check_teamavailableinvitations_timespan", 10f);
            inviteListMaxCount = CommonConfManager.getInt("teaminvitations_maxcount", 20);
            applyListMaxCount = CommonConfManager.getInt("teamapplications_maxcount", 20);
            ChatBoxStayTime = CommonConfManager.getFloat("team_chat_box_stay_time", 5);
            // The config string is split into localization keys by StringUtil.ToStringArray, and
            // each key is localized in order. QuickMessages is replaced with a new list on every
            // call.
            string quickMessages = CommonConfManager.getString("team_chat_content", string.Empty);
            string[] quickMessageKeys = StringUtil.ToStringArray(quickMessages, string.Empty);
            QuickMessages = new List<string>(quickMessageKeys.Length);
            for (int i = 0; i < quickMessageKeys.Length; ++i)
            {
                string messageKey = quickMessageKeys[i];
                string message = Localization.GetTextByKey(messageKey);
                QuickMessages.Add(message);
            }
            #endregion
        }

        /// <summary>
        /// Must match UnregisterEvents pair for pair, with the same event name and handler; a pair
        /// added here but not removed there stays attached after release.
        /// </summary>
        private void RegisterEvents() {
            CaltariaUnityEventManager.AddListener<DataNotifyTeamInfoBroadcastChanged>("OnDataNotifyTeamInfoBroadcastChanged", OnDataNotifyTeamInfoBroadcastChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyTeamInfoChangeChanged>("OnDataNotifyTeamInfoChangeChanged", OnDataNotifyTeamInfoChangeChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyTeamInvitationChanged>("OnDataNotifyTeamInvitationChanged", OnDataNotifyTeamInvitationChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyTeamApplyChanged>("OnDataNotifyTeamApplyChanged", OnDataNotifyTeamApplyChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyTeamInfoRaidUnionIdBroadcastChanged>("OnDataNotifyTeamInfoRaidUnionIdBroadcastChanged", OnDataNotifyTeamInfoRaidUnionIdBroadcastChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyTeamRaidAccumulateChanged>("OnDataNotifyTeamRaidAccumulateChanged", OnDataNotifyTeamRaidAccumulateChanged);
        }

        private void UnregisterEvents() {
            CaltariaUnityEventManager.RemoveListener<DataNotifyTeamInfoBroadcastChanged>("OnDataNotifyTeamInfoBroadcastChanged", OnDataNotifyTeamInfoBroadcastChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyTeamInfoChangeChanged>("OnDataNotifyTeamInfoChangeChanged", OnDataNotifyTeamInfoChangeChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyTeamInvitationChanged>("OnDataNotifyTeamInvitationChanged", OnDataNotifyTeamInvitationChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyTeamApplyChanged>("OnDataNotifyTeamApplyChanged", OnDataNotifyTeamApplyChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyTeamInfoRaidUnionIdBroadcastChanged>("OnDataNotifyTeamInfoRaidUnionIdBroadcastChanged", OnDataNotifyTeamInfoRaidUnionIdBroadcastChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyTeamRaidAccumulateChanged>("OnDataNotifyTeamRaidAccumulateChanged", OnDataNotifyTeamRaidAccumulateChanged);
        }

        /// <summary>
        /// Per-sub-raid daily records from the data center. It may be null, and the count helpers
        /// below treat null as zero.
        /// </summary>
        public List<PlayerRaidInfoV2> GetRaidInfos() {
            return dataCenter.GetRaidInfos();
        }

        public TeamInfo GetCurrentTeamInfo() {
            return dataCenter.GetCurrentTeamInfo();
        }

        private void SetCurrentTeamInfo(TeamInfo currentTeamInfo) {
            dataCenter.SetCurrentTeamInfo(currentTeamInfo);
        }

        public bool IsTeaming() {
            return dataCenter.GetIsTeaming();
        }

        private void SetIsTeaming(bool isTeaming) {
            dataCenter.SetIsTeaming(isTeaming);
        }

        public int GetTeamingRaidId() {
            return dataCenter.GetTeamingRaidId();
        }

        private void SetTeamingRaidId(int teamingRaidId) {
            dataCenter.SetTeamingRaidId(teamingRaidId);
        }

        /// <summary>
        /// Returns None at the first missing link: not teaming, no team info, or the team's raid id
        /// not in the table. Otherwise it maps the owning raid type through
        /// ConvertToTeamFightConfigType.
        /// </summary>
        public ConfigType GetCurrentTeamFightConfigType() {
            if (!IsTeaming())
                return ConfigType.None;

            var teamInfo = GetCurrentTeamInfo();
            if (teamInfo == null)
                return ConfigType.None;

            var subConfig = FindSubRaidConfig(teamInfo.raidUnionId);
            if (subConfig == null)
                return ConfigType.None;

            return ConvertToTeamFightConfigType(subConfig.belongRaidConfig.raidType);
        }

        /// <summary>
        /// Holds a captain-change tip that arrived while a PK scene was current. It is emptied when
        /// shown or when DismissTeam runs.
        /// </summary>
        string BecomeTeamLeaderTip { get; set; }

        /// <summary>
        /// 由于战斗时不能显示，先得到战斗时才会显示
        /// </summary>
        public void TryShowBecomeTeamLeaderTip()
        {
            // Shows the queued tip once and then clears it, so later calls do nothing until
            // OperateTeamInfo queues another.
            if (string.IsNullOrEmpty(BecomeTeamLeaderTip))
                return;

            Toast.ShowTip(BecomeTeamLeaderTip);
            BecomeTeamLeaderTip = string.Empty;
        }

        public List<InvitationMessage> GetInvitationMessages() {
            return dataCenter.GetInvitationMessages();
        }

        private void ClearAllInvitationMessages() {
            dataCenter.ClearAllInvitationMessages();
        }

        private void RemoveInvitationMessage(InvitationMessage invitationMessage) {
            dataCenter.RemoveInvitationMessage(invitationMessage);
        }

        private void RemoveInvitationMessageAt(int index) {
            dataCenter.RemoveInvitationMessageAt(index);
        }

        private void AddInvitationMessages(InvitationMessage invitationMessage) {
            dataCenter.AddInvitationMessage(invitationMessage);
        }

        public List<ApplicationMessage> GetApplicationMessages() {
            return dataCenter.GetApplicationMessages();
        }


        private void ClearAllApplicationMessages() {
            dataCenter.ClearAllApplicationMessages();
        }

        private void RemoveApplicationMessage(ApplicationMessage applicationMessage) {
            dataCenter.RemoveApplicationMessage(applicationMessage);
        }

        private void RemoveApplicationMessageAt(int index) {
            dataCenter.RemoveApplicationMessageAt(index);
        }

        private void AddApplicationMessage(ApplicationMessage applicationMessage) {
            dataCenter.AddApplicationMessage(applicationMessage);
        }

        /// <summary>
        /// Reads teamSaodang from the local player's VIP config; any positive value allows the
        /// one-key sweep.
        /// </summary>
        public bool CanOneKeySweep() {
            return global::net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig().teamSaodang > 0;
        }

        /// <summary>
        /// Remaining rewarded runs for a sub raid. For purgatory it is the smaller of what is left
        /// on the type and what is left on this sub raid. Example: maxChallengeTimes 5 with 3
        /// counted gives 2 left on the type; maxBestChallengeCount 3 with 2 done on this sub raid
        /// gives 1; the result is min(2,1)=1. Other types return only the type remainder, and both
        /// values floor at 0.
        /// </summary>
        public int GetRemainSweepCount(SubRaidConfig subRaidConfig)
        {
            var rewardCount = GetRaidChallengeCount(subRaidConfig.belongRaidConfig.raidType);
            var raidRemainCount = Mathf.Max(subRaidConfig.belongRaidConfig.maxChallengeTimes - rewardCount, 0);
            var subRaidRewardCount = 0;
            if (subRaidConfig.belongRaidConfig.raidType == RaidType.PurgatotyRaid)
            {
                var subRaidChallengeCount = GetSubRaidChallengeCount(subRaidConfig.raidId);
                var subRaidRemainCount = Mathf.Max(subRaidConfig.maxBestChallengeCount - subRaidChallengeCount, 0);
                subRaidRewardCount = Mathf.Min(
                    raidRemainCount,
                    subRaidRemainCount);
            }
            else
            {
                subRaidRewardCount = raidRemainCount;
            }

            return subRaidRewardCount;
        }

        /// <summary>
        /// When the copy type has no config row, this returns Diamond with a cost of 0.
        /// </summary>
        public KeyValuePair<CurrencyType, int> GetSweepCostCurrency(RaidType raidType) {
            var teamRaidTypeConfig = TteamraidTteamcopytype4ProtoArrayCsvHelper.GetById((int)raidType);
            if (teamRaidTypeConfig == null) {
                return new KeyValuePair<CurrencyType, int>(CurrencyType.Diamond, 0);
            }
            return new KeyValuePair<CurrencyType, int>((CurrencyType)teamRaidTypeConfig.currencyType, teamRaidTypeConfig.currencyNum);
        }

        /// <summary>
        /// Searches resource raids in table order, skipping types whose feature gate is closed, and
        /// returns the first sub raid that passes the level checks. Purgatory is tried only after
        /// all resource raids. Returns 0 when nothing qualifies.
        /// </summary>
        public int GetFirstUnlockedRaidId() {
            #region Resource raid

            for (int i = 0; i < ResourceRaidConfigs.Count; i++) {
                RaidConfig raidConfig = ResourceRaidConfigs[i];

                if (!IsRaidFeatureOpen(raidConfig.raidType)) {
                    continue;
                }

                int unlockedRaidId = GetFirstUnlockedRaidId(raidConfig);
                if (unlockedRaidId > 0) {
                    return unlockedRaidId;
                }
            }

            #endregion

            #region Purgatoty raid

            if (PurgatotyRaidConfig == null || !IsRaidFeatureOpen(PurgatotyRaidConfig.raidType)) {
                return 0;
            }

            return GetFirstUnlockedRaidId(PurgatotyRaidConfig);

            #endregion
        }

        /// <summary>
        /// Checks only player level and map level, not the feature gate; callers check the gate
        /// first. Returns the raidId of the first sub raid that passes, in table order, or 0.
        /// </summary>
        int GetFirstUnlockedRaidId(RaidConfig raidConfig) {
            for (int j = 0; j < raidConfig.subRaidConfigs.Count; j++) {
                SubRaidConfig subRaidConfig = raidConfig.subRaidConfigs[j];
                if (IsSubRaidPass(subRaidConfig.raidId)) {
                    return subRaidConfig.raidId;
                }
            }

            return 0;
        }


        /// <summary>
        /// Adds today's runs for every sub raid of the given type, capping each at that sub raid's
        /// maxBestChallengeCount. Example: two sub raids with 4 and 1 runs and a cap of 3 give
        /// 3+1=4. Records whose raid id is not in the table are ignored.
        /// </summary>
        public int GetRaidChallengeCount(RaidType raidType)
        {
            var raidInfos = GetRaidInfos();
            if (raidInfos == null)
                return 0;

            var result = 0;
            for(var i = 0;i<raidInfos.Count;i++)
            {
                var raidInfo = raidInfos[i];
                var subConfig = FindSubRaidConfig(raidInfo.raidUnionId);
                if (subConfig != null && subConfig.belongRaidConfig.raidType == raidType)
                {
                    result += Mathf.Min(raidInfo.specificTodayRaidTimes, subConfig.maxBestChallengeCount);
                }
            }

            return result;
        }

        /// <summary>
        /// Feature gate id for each raid type. Types not listed return 0, and that 0 is still
        /// passed on to the gate manager by IsRaidFeatureOpen.
        /// </summary>
        public int GetRaidFeatureId(RaidType raidType) {
            switch (raidType) {
                case RaidType.HostageRescue:
                    return 44; // 援救人质
                case RaidType.EnergyGuardian:
                    return 45; // 能量守护者
                case RaidType.Colosseum:
                    return 46; // 兵技场
                case RaidType.InvasionCarrier:
                    return 47;
                case RaidType.PurgatotyRaid:
                    return 48; // 地狱模式
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Unlisted raid types map to None, the same value GetCurrentTeamFightConfigType returns
        /// when there is no team.
        /// </summary>
        public ConfigType ConvertToTeamFightConfigType(RaidType raidType) {
            switch (raidType) {
                case RaidType.HostageRescue:
                    return ConfigType.ResuceHostage;
                case RaidType.EnergyGuardian:
                    return ConfigType.GuardPower;
                case RaidType.Colosseum:
                    return ConfigType.Colosseum;
                case RaidType.InvasionCarrier:
                    return ConfigType.InvadeWarships;
                case RaidType.PurgatotyRaid:
                    return ConfigType.HellMode;
                default:
                    return ConfigType.None;
            }
        }

        /// <summary>
        /// Only the ShowFree gate state counts as open; every other state counts as closed.
        /// </summary>
        public bool IsRaidFeatureOpen(RaidType raidType) {
            int featureId = GetRaidFeatureId(raidType);
            var featureState = FeatureGateManager.Instance.GetFeatureGateState(featureId);
            return featureState == FeatureGateState.ShowFree;
        }


        /// <summary>
        /// 已领取完成次数
        /// </summary>
        /// <param name="raidId"></param>
        /// <returns></returns>
        public int GetSubRaidChallengeCount(int raidId)
        {
            var raidInfos = GetRaidInfos();
            if (raidInfos == null)
                return 0;

            for (var i = 0; i < raidInfos.Count; i++)
            {
                var raidInfo = raidInfos[i];
                if(raidInfo.raidUnionId == raidId)
                {
                    return raidInfo.specificTodayRaidTimes;
                }
            }

            return 0;
        }

        /// <summary>
        /// Covers only sub raids from open CSV rows, because closed rows never reach the table.
        /// </summary>
        public bool ContainSubRaid(int raidId) {
            return SubRaidConfigTable.ContainsKey(raidId);
        }


        /// <summary>
        /// Returns null for unknown ids. IsSubRaidEnable and GetFullRaidName check for that;
        /// IsSubRaidPass passes the value on unchecked.
        /// </summary>
        public SubRaidConfig FindSubRaidConfig(int raidId) {
            if (SubRaidConfigTable.ContainsKey(raidId)) {
                return SubRaidConfigTable[raidId];
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Reads the raw CSV row by id, including rows with functionOpen of 0 that the built tables
        /// leave out.
        /// </summary>
        public TteamraidTteamraid4Proto FindOriginalSubRaidConfig(int raidId) {
            return TteamraidTteamraid4ProtoArrayCsvHelper.GetById(raidId);
        }

        /// <summary>
        /// A sub raid is enabled only when it is in the table, its type's feature gate is open, and
        /// both level checks pass.
        /// </summary>
        public bool IsSubRaidEnable(int raidId) {
            SubRaidConfig subRaidConfig = FindSubRaidConfig(raidId);
            if (subRaidConfig == null) {
                return false;
            }
            return IsRaidFeatureOpen(subRaidConfig.belongRaidConfig.raidType) && IsSubRaidPass(raidId);
        }

        public bool IsSubRaidPass(int raidId) {
            SubRaidConfig subRaidConfig = FindSubRaidConfig(raidId);
            return IsPlayerLevelPass(subRaidConfig) && IsMapLevelPass(subRaidConfig);
        }

        /// <summary>
        /// The player's level must be at least the sub raid's requiredPlayerLevel; equal levels
        /// pass.
        /// </summary>
        public bool IsPlayerLevelPass(SubRaidConfig subRaidConfig) {
            return UserInfoManager.Instance.GetPlayLevel() >= subRaidConfig.requiredPlayerLevel;
        }

        /// <summary>
        /// A requiredMapLevelId of 0 means there is no map requirement; any other id must be a
        /// passed PVE level.
        /// </summary>
        public bool IsMapLevelPass(SubRaidConfig subRaidConfig) {
            return subRaidConfig.requiredMapLevelId == 0 || PVEManager.Instance.IsPassedPveLevel(subRaidConfig.requiredMapLevelId);
        }

        /// <summary>
        /// True only while teaming and the current team's raidUnionId equals raidId. It reads team
        /// info without a null check, so it relies on team info being set whenever IsTeaming is
        /// true.
        /// </summary>
        public bool IsTeamingAt(int raidId) {
            if (IsTeaming()) {
                TeamInfo teamInfo = GetCurrentTeamInfo();
                return teamInfo.raidUnionId == raidId;
            }
            return false;
        }

        /// <summary>
        /// Both the captain's player id and zone must match the local player, because player ids
        /// are paired with zones throughout team data.
        /// </summary>
        public bool IsCaptain() {
            TeamInfo teamInfo = GetCurrentTeamInfo();
            return teamInfo != null && teamInfo.captain == UserInfoManager.Instance.GetPlayerId()
                   && teamInfo.zoneId == GecaoshoulieGameManager.Instance.zoneId;
        }

        public bool IsCaptain(int playerId, int zoneId) {
            TeamInfo teamInfo = GetCurrentTeamInfo();
            return teamInfo != null && teamInfo.captain == playerId && teamInfo.zoneId == zoneId;
        }

        /// <summary>
        /// Finds the captain's nickname by fellowId only. Returns empty when there is no team or
        /// the captain is not in teamInfo4Client. The team-change handler calls it before
        /// overwriting team info, to keep the old captain's name.
        /// </summary>
        public string GetCaptainName()
        {
            var teamInfo = GetCurrentTeamInfo();
            if (teamInfo != null)
            {
                var captainInfo = teamInfo.teamInfo4Client.Find((tmp)=> { return tmp.fellowId == teamInfo.captain; });
                if (captainInfo != null)
                {
                    return captainInfo.fellowNickName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// A player is this client's player only when both the id and the zone match.
        /// </summary>
        public bool IsMe(int playerId, int zoneId) {
            return playerId == UserInfoManager.Instance.GetPlayerId() && zoneId == GecaoshoulieGameManager.Instance.zoneId;
        }

        /// <summary>
        /// True when there is no team, or when the last modifier's id equals the local player id;
        /// zone is not compared. On ExitTeam a false result shows the removed-from-team tip.
        /// </summary>
        public bool IsModifierMe() {
            TeamInfo teamInfo = GetCurrentTeamInfo();
            return teamInfo == null || teamInfo.lastModifier == UserInfoManager.Instance.GetPlayerId();
        }

        /// <summary>
        /// Builds "chapter difficulty [levelTitle]" from the map level row and its chapter row.
        /// Example: chapter name X, difficulty text Y and level title Z give "X Y [Z]".
        /// </summary>
        public string GetChapterTitle(int id) {
            TpveMaplevel4Proto mapLevel = TpveMaplevel4ProtoArrayCsvHelper.GetById(id);
            TpveChapterlevel4Proto chapterLevel = TpveChapterlevel4ProtoArrayCsvHelper.GetById(mapLevel.chapterId);
            string chapterName = chapterLevel.chapterName;
            return string.Format("{0} {1} [{2}]", chapterName, PVEManager.Instance.GetChapterDifficultTypeWithoutSpace(chapterLevel.chapterType), mapLevel.levelTitle);
        }

        /// <summary>
        /// Joins the type name and the sub raid name with a hyphen, such as "A-B", or returns empty
        /// for an unknown raidId.
        /// </summary>
        public string GetFullRaidName(int raidId) {
            SubRaidConfig subRaidConfig = FindSubRaidConfig(raidId);
            if (subRaidConfig == null) {
                return string.Empty;
            }
            return string.Format("{0}-{1}", subRaidConfig.belongRaidConfig.raidName, subRaidConfig.raidName);
        }

        /// <summary>
        /// Sources without a case here get an empty label.
        /// </summary>
        public string GetTextWithInvitationSource(InvitationSource source) {
            switch (source) {
                case InvitationSource.Friend:
                    return Localization.GetTextByKey("hao_you"); // "好友"
                case InvitationSource.ArmyGroup:
                    return Localization.GetTextByKey("jun_tuan"); // "军团"
                case InvitationSource.Base:
                    return Localization.GetTextByKey("fu_jin"); // "附近"
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// teamInfo4Client and teammateRaidTopicArray are read as parallel lists indexed by member.
        /// Returns the captain's frame sync init info, or null when no member's fellowId matches
        /// the captain.
        /// </summary>
        public PKFightInitInfo GetCaptainFrameSyncInfo() {
            TeamInfo currentTeamInfo = GetCurrentTeamInfo();
            for (int i = 0; i < currentTeamInfo.teammateRaidTopicArray.Count; i++) {
                if (currentTeamInfo.teamInfo4Client[i].fellowId == currentTeamInfo.captain) {
                    return currentTeamInfo.teammateRaidTopicArray[i].frameSyncInitInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds this player's entry by fellowId in teamInfo4Client and reads the status at the
        /// same index of teammateRaidTopicArray. Returns IDLE when there is no team, when that
        /// index is past the status list, or when the player is not listed; the last two cases are
        /// logged as errors.
        /// </summary>
        public RaidTopicStatusV2 GetMyTeamStatus() {
            TeamInfo currentTeamInfo = GetCurrentTeamInfo();

            if (currentTeamInfo == null) {
                return RaidTopicStatusV2.IDLE;
            }

            int myPlayerId = UserInfoManager.Instance.GetPlayerId();
            for (int i = 0; i < currentTeamInfo.teamInfo4Client.Count; i++) {
                TeamInfo4ClientV2 teamInfo4Client = currentTeamInfo.teamInfo4Client[i];
                if (teamInfo4Client.fellowId == myPlayerId) {
                    if (currentTeamInfo.teammateRaidTopicArray.Count <= i) {
                        if (BLDebug.isLogErrorEnabled) {
                            BLDebug.LogError(string.Format("组队|GetMyTeamStatus|teamInfo4Client和teammateRaidTopicArray不匹配|teamInfo={0}", StringUtil.toXML(currentTeamInfo)));
                        }
                        return RaidTopicStatusV2.IDLE;
                    }
                    return currentTeamInfo.teammateRaidTopicArray[i].raidTopicStatus;
                }
            }
            if (BLDebug.isLogErrorEnabled) {
                BLDebug.LogError(string.Format("组队|GetMyTeamStatus|组队中没有本人的信息|playerId={0}|teamInfo={1}", myPlayerId, StringUtil.toXML(currentTeamInfo)));
            }
            return RaidTopicStatusV2.IDLE;
        }

        /// <summary>
        /// Counts invitations whose arriveTime is strictly later than the last read mark.
        /// </summary>
        public int GetLatestInvitationCount() {
            int count = 0;
            List<InvitationMessage> invitationMessages = GetInvitationMessages();
            for (int i = 0; i < invitationMessages.Count; i++) {
                if (invitationMessages[i].arriveTime > lastReadInviteListTime) {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// New invitations are appended in OnDataNotifyTeamInvitationChanged, so the last entry is
        /// the newest. Returns null when the list is empty.
        /// </summary>
        public InvitationMessage GetLatestInvitationMessage() {
            List<InvitationMessage> invitationMessages = GetInvitationMessages();
            if (invitationMessages.Count > 0) {
                return invitationMessages[invitationMessages.Count - 1];
            }
            return null;
        }

        /// <summary>
        /// Counts human members plus robots.
        /// </summary>
        public int GetTeamFellowsCount(TeamInfo teamInfo) {
            return teamInfo.fellowZonePair.Count + teamInfo.robot.Count;
        }

        /// <summary>
        /// Refuse actions only change the local list and broadcast TeamInvitationChanged; nothing
        /// is sent to the server.
        /// </summary>
        public void RefuseAllInvitations() {
            ClearAllInvitationMessages();
            CaltariaUnityEventManager.Send("TeamInvitationChanged");
        }

        public void RefuseInvitation(InvitationMessage invitationMessage) {
            RemoveInvitationMessage(invitationMessage);
            CaltariaUnityEventManager.Send("TeamInvitationChanged");
        }

        /// <summary>
        /// The message is removed and the UI notified before the join request, so the invitation
        /// disappears whatever the server answers.
        /// </summary>
        public void AgreeInvitation(InvitationMessage invitationMessage) {
            RemoveInvitationMessage(invitationMessage);
            CaltariaUnityEventManager.Send("TeamInvitationChanged");
            RequestAgreeInvitationWithCheck(invitationMessage.invitationInfo);
        }

        public void RefuseAllApplications() {
            ClearAllApplicationMessages();
            CaltariaUnityEventManager.Send("TeamApplicationChanged");
        }

        public void RefuseApplication(ApplicationMessage applicationMessage) {
            RemoveApplicationMessage(applicationMessage);
            CaltariaUnityEventManager.Send("TeamApplicationChanged");
        }

        /// <summary>
        /// An application is accepted by inviting the applicant, using their fellowId, their
        /// playerAuthorize and an invite type of 0.
        /// </summary>
        public void AgreeApplication(ApplicationMessage applicationMessage) {
            RemoveApplicationMessage(applicationMessage);
            CaltariaUnityEventManager.Send("TeamApplicationChanged");
            TeamRaidInviteTeam(applicationMessage.applicationInfo.applyInfo.fellowId, applicationMessage.applicationInfo.playerAuthorize, 0);
        }

        /// <summary>
        /// Moves the read mark to now, so GetLatestInvitationCount drops to 0 until another
        /// invitation arrives, and notifies the UI.
        /// </summary>
        public void MarkInvitationListRead() {
            lastReadInviteListTime = TimeUtil.currentTimeMillis();
            CaltariaUnityEventManager.Send("TeamInvitationChanged");
        }

        public void ShowDialogWhenEnterOtherFight() {
            this.CheckAndTipWhenEnterOtherFight(null);
        }

        /// <summary>
        /// When not teaming, onConfirmed runs at once. Otherwise a confirm dialog must be accepted
        /// first: a captain dismisses the whole team, a member removes only themself, and then
        /// onConfirmed runs. With cancelAction set to null, the dialog offers no way to continue
        /// without leaving.
        /// </summary>
        public void CheckAndTipWhenEnterOtherFight(System.Action onConfirmed) {
            if (!IsTeaming()) {
                if (onConfirmed != null)
                {
                    onConfirmed();
                }
                return;
            }

            ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data {
                text = IsCaptain()
                    ? Localization.GetTextByKey("dui_zhang_tui_dui_ti_shi")
                    : Localization.GetTextByKey("dui_yuan_tui_dui_ti_shi")
            });
            dialog.confirmAction = button => {
                dialog.Close();
                // Team state can change while the dialog is open, so it is checked again before
                // sending any dismiss request.
                if (IsTeaming()) {
                    if (IsCaptain()) {
                        DismissTeam();
                    }
                    else {
                        DismissSelf();
                    }
                }
                if (onConfirmed != null) {
                    onConfirmed();
                }
            };
            dialog.cancelAction = null;
        }

        /// <summary>
        /// onConfirmed runs when it is non-null in both branches, so callers continue whatever the
        /// check returns.
        /// </summary>
        void CheckAndTipIfReachMaxGeneralChallengeTime(int raidId, System.Action onConfirmed) {
            if (CheckIfReachMaxGeneralChallengeTime(raidId)) {
                if (onConfirmed != null) {
                    onConfirmed();
                }
            }
            else {
                if (onConfirmed != null) {
                    onConfirmed();
                }
            }
        }

        /// <summary>
        /// True when today's run count for raidId has reached that sub raid's
        /// maxBestChallengeCount. Returns false when there are no records, no record for raidId, or
        /// no config for it.
        /// </summary>
        bool CheckIfReachMaxGeneralChallengeTime(int raidId) {
            List<PlayerRaidInfoV2> raidInfos = GetRaidInfos();
            if (raidInfos == null) {
                return false;
            }

            for (int i = 0; i < raidInfos.Count; i++) {
                PlayerRaidInfoV2 raidInfo = raidInfos[i];
                if (raidInfo.raidUnionId == raidId) {
                    SubRaidConfig subRaidConfig = FindSubRaidConfig(raidInfo.raidUnionId);
                    if (subRaidConfig != null) {
                        return raidInfo.specificTodayRaidTimes >= subRaidConfig.maxBestChallengeCount;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sends every human member pair in one dismiss request, and drops any queued captain tip
        /// because the team is ending.
        /// </summary>
        public void DismissTeam() {
            if (IsTeaming()) {
                TeamInfo currentTeamInfo = GetCurrentTeamInfo();
                TeamRaidDismissTeammate(currentTeamInfo.fellowZonePair);
            }

            this.BecomeTeamLeaderTip = string.Empty;
        }

        public void DismissSelf() {
            DismissOne(new FellowIdZonePair {
                zoneId = GecaoshoulieGameManager.Instance.zoneId,
                fellowId = UserInfoManager.Instance.GetPlayerId()
            });
        }

        /// <summary>
        /// Sends a dismiss for the matching zone and id pair as a one-element list. Logs an error
        /// when the pair is not in the current team, and does nothing when not teaming.
        /// </summary>
        public void DismissOne(FellowIdZonePair fellowZonePair) {
            if (IsTeaming()) {
                TeamInfo currentTeamInfo = GetCurrentTeamInfo();
                List<FellowIdZonePair> fellowIdZonePairs = currentTeamInfo.fellowZonePair;
                for (int i = 0; i < fellowIdZonePairs.Count; i++) {
                    if (fellowIdZonePairs[i].fellowId == fellowZonePair.fellowId && fellowIdZonePairs[i].zoneId == fellowZonePair.zoneId) {
                        TeamRaidDismissTeammate(new List<FellowIdZonePair> {
                            fellowIdZonePairs[i]
                        });
                        return;
                    }
                }
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("组队|踢人时当前队伍中找不到玩家信息");
                }
            }
        }

        /// <summary>
        /// selectedRaidId is set before the window opens or refreshes, so the window can read the
        /// target raid. The window is opened only if it is closed, and its content is always reset.
        /// </summary>
        public void EnterTeamWindowByTargetRaidId(int targetRaidId) {
            selectedRaidId = targetRaidId;
            TeamWindow teamWindow = CaltariaWinManager.GetWindow<TeamWindow>();
            if (!teamWindow.IsOpened()) {
                teamWindow.Open();
            }
            teamWindow.SetContent(null);
        }

        /// <summary>
        /// The player and map level checks run before the server is asked; a failure shows a tip
        /// instead. This method does not change selectedRaidId.
        /// </summary>
        public void EnterTeamSweepWindow(int targetRaidId)
        {
            var config = FindSubRaidConfig(targetRaidId);
            bool playerLevelPass = IsPlayerLevelPass(config);
            bool mapLevelPass = IsMapLevelPass(config);
            if (playerLevelPass&&mapLevelPass)
            {
                RequestCheckSweep(targetRaidId,OnSweepChecked);
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("team_yi_jian_sao_dang_wei_kai_qi"));

            }
        }

        /// <summary>
        /// Opens the sweep window with selectedRaidId, not the raid id that was checked.
        /// </summary>
        void OnSweepChecked(TeamRaidMopUpProtoBufResponse resp)
        {
            CaltariaWinManager.Show<TeamSweepMainWindow>(Instance.selectedRaidId);
        }

        /// <summary>
        /// Sends the team id of every stored invitation to the server.
        /// HandleTeamRaidQueryInviteStatus removes the ids the reply returns. Nothing is sent when
        /// the list is empty.
        /// </summary>
        public void RequestQueryAvailableInvitations() {
            List<InvitationMessage> invitationMessages = GetInvitationMessages();
            if (invitationMessages.Count < 1) {
                return;
            }
            List<long> teamIds = new List<long>();
            for (int i = 0; i < invitationMessages.Count; i++) {
                teamIds.Add(invitationMessages[i].invitationInfo.invitationSendId);
            }
            TeamRaidQueryInviteStatus(teamIds);
        }

        public void RequestCreateTeam(int raidId) {
            TeamRaidCreateTeam(raidId);
        }

        /// <summary>
        /// The WithCheck variants below send their request through
        /// CheckAndTipIfReachMaxGeneralChallengeTime's callback.
        /// </summary>
        public void RequestCreateTeamWithCheck(int raidId) {
            CheckAndTipIfReachMaxGeneralChallengeTime(raidId, () => {
                RequestCreateTeam(raidId);
            });
        }

        /// <summary>
        /// A team id of -1 asks the server to pick a team, and TeamRaidJoinTeam sets isAutoMatching
        /// for any id of 0 or less.
        /// </summary>
        public void RequestAutoJoinTeam(int raidId) {
            TeamRaidJoinTeam(-1, string.Empty, 0, raidId);
        }

        /// <summary>
        /// onAfterRequestJoinTeam runs right after the join request is sent, not after the server
        /// replies.
        /// </summary>
        public void RequestAutoJoinTeamWithCheck(int raidId, System.Action onAfterRequestJoinTeam) {
            CheckAndTipIfReachMaxGeneralChallengeTime(raidId, () => {
                RequestAutoJoinTeam(raidId);
                if (onAfterRequestJoinTeam != null)
                {
                    onAfterRequestJoinTeam();
                }
            });
        }

        public void RequestJoinTeam(long targetTeamId, int targetZoneId, int raidId) {
            TeamRaidJoinTeam(targetTeamId, string.Empty, targetZoneId, raidId);
        }

        public void RequestJoinTeamWithCheck(long targetTeamId, int targetZoneId, int raidId) {
            CheckAndTipIfReachMaxGeneralChallengeTime(raidId, () => {
                RequestJoinTeam(targetTeamId, targetZoneId, raidId);
            });
        }

        /// <summary>
        /// Joining through an invitation passes the inviter's authorize token and zone with the
        /// invitation's team id and raid id.
        /// </summary>
        void RequestAgreeInvitation(DataNotifyTeamInvitationChanged invitationInfo) {
            TeamRaidJoinTeam(invitationInfo.invitationSendId, invitationInfo.authorize, invitationInfo.invitationSenderInfo.zoneId, invitationInfo.raidUnionId);
        }

        void RequestAgreeInvitationWithCheck(DataNotifyTeamInvitationChanged invitationInfo) {
            CheckAndTipIfReachMaxGeneralChallengeTime(invitationInfo.raidUnionId, () => {
                RequestAgreeInvitation(invitationInfo);
            });
        }

        /// <summary>
        /// Sends a mop-up request with 0 times, and callback gets the typed response.
        /// </summary>
        public void RequestCheckSweep(int raidId, System.Action<TeamRaidMopUpProtoBufResponse> callback)
        {
            TeamRaidMopUp4CallBack(raidId, 0, callback);
        }

        /// <summary>
        /// Both the available-team push and the available-team reply pass their list on through the
        /// AvailableTeamInfosReceived event.
        /// </summary>
        void UpdateAvailableTeamInfos(List<TeamInfo> availableTeamInfo) {
            CaltariaUnityEventManager.Send("AvailableTeamInfosReceived", availableTeamInfo);
        }

        enum TeamInfoOperation {
            CreateTeam,
            JoinTeam,
            ExitTeam,
            ChangeCaptain,
            Update
        }

        /// <summary>
        /// Compares teaming state from before a team update with the state now. Not teaming to
        /// teaming gives CreateTeam if this player is captain, else JoinTeam. Teaming to not
        /// teaming gives ExitTeam. Teaming both times gives ChangeCaptain when the captain id or
        /// zone differs. Every other case gives Update. previousTeamInfo is read only in the
        /// teaming-both-times case.
        /// </summary>
        private TeamInfoOperation GetTeamInfoOperation(bool previousTeaming, TeamInfo previousTeamInfo) {
            if (!previousTeaming && IsTeaming()) {
                if (IsCaptain()) {
                    return TeamInfoOperation.CreateTeam;
                }
                else {
                    return TeamInfoOperation.JoinTeam;
                }
            }
            else if (previousTeaming && !IsTeaming()) {
                return TeamInfoOperation.ExitTeam;
            }
            else if (previousTeaming && IsTeaming()) {
                TeamInfo newTeamInfo = GetCurrentTeamInfo();
                if (previousTeamInfo.captain != newTeamInfo.captain
                    || previousTeamInfo.zoneId != newTeamInfo.zoneId) {
                    return TeamInfoOperation.ChangeCaptain;
                }
            }
            return TeamInfoOperation.Update;
        }

        /// <summary>
        /// Applies the UI side of a team change; previousCaptain is used only for the ChangeCaptain
        /// tip.
        /// </summary>
        private void OperateTeamInfo(TeamInfoOperation operation, string previousCaptain = "") {
            TeamInfo teamInfo = GetCurrentTeamInfo();
            switch (operation) {
                case TeamInfoOperation.CreateTeam:
                    ClearApplications();
                    CaltariaUnityEventManager.Send("TeamInfoChanged");
                    break;
                case TeamInfoOperation.Update:
                    CaltariaUnityEventManager.Send("TeamInfoChanged");
                    break;
                // A joining member gets the wait dialog for the team's raid instead of a
                // TeamInfoChanged broadcast, and the invitation list dialog is closed.
                case TeamInfoOperation.JoinTeam:
                    ClearApplications();
                    CaltariaWinManager.GetWindow<TeamInvitationListDialog>().Close();
                    CaltariaWinManager.Show<TeamJoinWaitDialog>(teamInfo.raidUnionId);
                    break;
                case TeamInfoOperation.ExitTeam:
                    // Leaving the team ends any fight state, so a later team can enter a fight
                    // again.
                    isFighting = false;
                    ClearApplications();
                    CaltariaUnityEventManager.Send("TeamInfoChanged");
                    if (!IsModifierMe()) {
                        Toast.ShowTip(Localization.GetTextByKey("nin_yi_bei_ti_chu_dui_wu"));
                    }
                    break;
                case TeamInfoOperation.ChangeCaptain:
                    CaltariaUnityEventManager.Send("TeamInfoChanged");
                    // Only the new captain sees the tip. During a PK scene it is stored for
                    // TryShowBecomeTeamLeaderTip instead of shown at once.
                    if (IsCaptain()) {
                        var tip = Localization.GetTextFormatEx("nin_yi_cheng_wei_dui_zhang", previousCaptain, GetFullRaidName(teamInfo.raidUnionId));
                        PKPKMainLogicScene pkScene = GecaoshoulieGameManager.Instance.currentLogicScene as PKPKMainLogicScene;
                        if (pkScene != null)
                        {
                            BecomeTeamLeaderTip = tip;
                        }
                        else
                        {
                            Toast.ShowTip(tip);
                        }
                    }
                    break;
                default:
                    CaltariaUnityEventManager.Send("TeamInfoChanged");
                    break;
            }
        }

        /// <summary>
        /// An empty status list counts as not ready. Otherwise every member must be ACTIVATED.
        /// </summary>
        private bool IsAllTeammatesActived(TeamInfo teamInfo) {
            if (teamInfo.teammateRaidTopicArray.Count  < 1)
            {
                return false;
            }

            for (int i = 0; i < teamInfo.teammateRaidTopicArray.Count; i++) {
                RaidTopicV2 teammateInfo = teamInfo.teammateRaidTopicArray[i];
                if (teammateInfo.raidTopicStatus != RaidTopicStatusV2.ACTIVATED) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Ignores the request while the Loading scene is active or when the push carries no fight
        /// data, and logs either case.
        /// </summary>
        private void EnterFight(EnterFightData enterFightData) {
            if (SceneManager.GetActiveScene().name == "Loading")
            {
                Debug.LogError("组队|active scene name is Loading|收到通知进入战斗，但是当前正在Loading|" + StringUtil.toXML(enterFightData));
                return;
            }

            if(enterFightData == null)
            {
                Debug.LogError("组队|changed.enterFightData is null|收到通知进入战斗，通知里不包含进入战斗所需的数据|" + StringUtil.toXML(enterFightData));
                return;
            }

            // Set before the scene change, so a later team push cannot start the same fight again.
            isFighting = true;
            var teamInfo = this.dataCenter.GetCurrentTeamInfo();
            var config = new TeamFightClass();
            // The fight object takes the raid id from the stored team info, which the caller set
            // just before.
            config.raidUnionId = teamInfo.raidUnionId;
            var showParam = config.OnAwake(enterFightData);
            GecaoshoulieGameManager.Instance.EnterPKScene(showParam);
        }

        /// <summary>
        /// Returns the nickname for a fellowId in the current team, or empty when there is no team,
        /// no member list or no match.
        /// </summary>
        private string FindTeammateName(int teammateId) {
            TeamInfo teamInfo = GetCurrentTeamInfo();
            if (teamInfo == null || teamInfo.teamInfo4Client == null) {
                return string.Empty;
            }
            for (int i = 0; i < teamInfo.teamInfo4Client.Count; i++) {
                if (teamInfo.teamInfo4Client[i].fellowId == teammateId) {
                    return teamInfo.teamInfo4Client[i].fellowNickName;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Looks up the unity scene name of the logic scene named MainScene. Returns true when a
        /// different scene is active and either no PK scene manager exists or the PK state machine
        /// has not completed.
        /// </summary>
        private bool IsInFight() {
            string pkSceneName = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find((t) => { return t.sceneName == "MainScene"; }).unitySceneName;
            if (SceneManager.GetActiveScene().name != pkSceneName) {
                if (PkSceneManager.InstanceWithNotCreate == null || !PkLogicManager.GetInstance().stateMachine.IsPkCompleted()) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears pending applications and notifies the UI. Used on create, join and exit, when old
        /// applications no longer apply.
        /// </summary>
        private void ClearApplications() {
            ClearAllApplicationMessages();
            CaltariaUnityEventManager.Send("TeamApplicationChanged");
        }

        private void OnDataNotifyTeamInfoBroadcastChanged(DataNotifyTeamInfoBroadcastChanged changed) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|数据通知|更新指定副本队伍列表|\n{0}", StringUtil.toXML(changed)));
            }
            UpdateAvailableTeamInfos(changed.availableTeamInfo);
        }

        /// <summary>
        /// The order matters. The old team info, teaming flag and captain name are captured before
        /// the new info is stored. The teaming flag is then recomputed, the UI change applied, a
        /// pending in-fight leave completed, and finally a fight entered if every member is ready.
        /// </summary>
        private void OnDataNotifyTeamInfoChangeChanged(DataNotifyTeamInfoChangeChanged changed) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|数据通知|更新当前队伍信息|\n{0}", StringUtil.toXML(changed)));
            }
            var previousTeamInfo = this.GetCurrentTeamInfo();
            bool previousTeaming = IsTeaming();
            string previousCaptain = GetCaptainName();
            SetCurrentTeamInfo(changed.teamInfo);
            TeamInfo newTeamInfo = GetCurrentTeamInfo();
            // The player counts as teaming only when the team has human members and this player's
            // status is not IDLE. Joining a team also ends auto matching.
            if (newTeamInfo != null && newTeamInfo.fellowZonePair.Count > 0
                && GetMyTeamStatus() != RaidTopicStatusV2.IDLE) {
                SetIsTeaming(true);
                SetTeamingRaidId(newTeamInfo.raidUnionId);
                isAutoMatching = false;
            }
            else {
                SetIsTeaming(false);
            }

            // isNoticeCaptain above 0 shows the captain the ready tip.
            if (changed.isNoticeCaptain > 0 && IsCaptain()) {
                Toast.ShowTip(Localization.GetTextByKey("dui_wu_zhun_bei_hao_deng_dai_tiao_zhan"));
            }
            //确保current team信息完整后，才开始战斗
            TeamInfoOperation operation = GetTeamInfoOperation(previousTeaming, previousTeamInfo);
            OperateTeamInfo(operation, previousCaptain);

            // Completes LeaveTeamInFight: once the server confirms this player has left, the fight
            // scene is exited.
            if (!IsTeaming() && isLeaveTeamInFight) {
                CallQuitFight();
            }

            // A fight starts at most once per isFighting cycle, and only when every member's
            // status is ACTIVATED in the new team info.
            if (!isFighting && IsTeaming() && IsAllTeammatesActived(newTeamInfo)) {
                if (BLDebug.isLog2FileEnable) {
                    BLDebug.Log2File(string.Format( "组队|数据通知|更新当前队伍信息需要进入战斗|\n{0}", StringUtil.toXML(changed)));
                }
                EnterFight(changed.enterFightData);
            }
        }

        /// <summary>
        /// An invitation from a sender who already has one replaces the older entry. The list is
        /// then trimmed from the oldest end to make room, and the new message is appended with its
        /// arrival time.
        /// </summary>
        private void OnDataNotifyTeamInvitationChanged(DataNotifyTeamInvitationChanged changed) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|数据通知|邀请信息变化|\n{0}", StringUtil.toXML(changed)));
            }
            List<InvitationMessage> invitationMessages = GetInvitationMessages();
            int sameFellowBefore = invitationMessages.FindIndex((message) => { return message.invitationInfo.invitationSenderInfo.fellowId == changed.invitationSenderInfo.fellowId; });
            if (sameFellowBefore > -1) {
                RemoveInvitationMessageAt(sameFellowBefore);
            }
            // Example: with a cap of 20 and 20 stored, one entry is removed and the new one brings
            // the count back to 20. This loop ends only if the returned list reflects the
            // removals.
            while (invitationMessages.Count >= inviteListMaxCount) {
                RemoveInvitationMessageAt(0);
            }
            AddInvitationMessages(new InvitationMessage {
                invitationInfo = changed,
                arriveTime = TimeUtil.currentTimeMillis()
            });
            // Shows the newest invitation through the notification dialog controller and then
            // refreshes any invitation list UI.
            TeamInvitationNotificationDialogController.Instance.ShowLatestInvitationMessage();
            CaltariaUnityEventManager.Send("TeamInvitationChanged");
        }

        private void OnDataNotifyTeamRaidAccumulateChanged(DataNotifyTeamRaidAccumulateChanged changed)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(string.Format("组队|数据通知|收到战斗结算信息|\n{0}", StringUtil.toXML(changed)));
            }
            HandleTeamRaidAccumulateFight(changed);
        }

        /// <summary>
        /// Same dedupe by applicant fellowId and oldest-first trimming as invitations, capped at
        /// applyListMaxCount; applications carry no arrival time.
        /// </summary>
        private void OnDataNotifyTeamApplyChanged(DataNotifyTeamApplyChanged changed) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|数据通知|申请信息变化|\n{0}", StringUtil.toXML(changed)));
            }
            List<ApplicationMessage> applicationMessages = GetApplicationMessages();
            int sameFellowBefore = applicationMessages.FindIndex((message) => { return message.applicationInfo.applyInfo.fellowId == changed.applyInfo.fellowId; });
            if (sameFellowBefore > -1) {
                RemoveApplicationMessageAt(sameFellowBefore);
            }
            while (applicationMessages.Count >= applyListMaxCount) {
                RemoveApplicationMessageAt(0);
            }
            AddApplicationMessage(new ApplicationMessage {
                applicationInfo = changed
            });
            CaltariaUnityEventManager.Send("TeamApplicationChanged");
        }

        /// <summary>
        /// The captain goes straight to the team window for the new raid. A member is asked to
        /// confirm: agreeing opens the window and sends an activate-fight request, and refusing
        /// removes them from the team.
        /// </summary>
        private void OnDataNotifyTeamInfoRaidUnionIdBroadcastChanged(DataNotifyTeamInfoRaidUnionIdBroadcastChanged changed) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|数据通知|切换副本|\n{0}", StringUtil.toXML(changed)));
            }
            if (IsCaptain()) {
                EnterTeamWindowByTargetRaidId(changed.newRaidUnionId);
            }
            else {
                var subConfig = FindSubRaidConfig(changed.newRaidUnionId);
                ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data {
                    text = Localization.GetTextFormatEx("dang_qian_fu_ben_yi_qie_huan_dao", subConfig.belongRaidConfig.raidName, subConfig.raidName),
                    confirmStr = Localization.GetTextByKey("tong_yi"), // "同意",
                    cancelStr = Localization.GetTextByKey("ju_jue") // "拒绝"
                });
                dialog.confirmAction = button => {
                    dialog.Close();

                    EnterTeamWindowByTargetRaidId(changed.newRaidUnionId);
                    TeamRaidActivateFight();
                };
                dialog.cancelAction = button => {
                    dialog.Close();
                    DismissSelf();
                };
            }
        }

        /// <summary>
        /// Creating a team ends any auto matching before the request is sent.
        /// </summary>
        private void TeamRaidCreateTeam(int raidUnionId) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|创建队伍|副本Id:{0}", raidUnionId));
            }
            isAutoMatching = false;
            this.net.RequestTeamRaidCreateTeam(raidUnionId);
        }

        public void HandleTeamRaidCreateTeam(TeamRaidCreateTeamProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|创建队伍|\n{0}", StringUtil.toXML(resp)));
            }
        }

        public void TeamRaidDismissTeammate(List<FellowIdZonePair> fellowIdZonePair) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|请离队员|\n{0}", StringUtil.toXML(fellowIdZonePair)));
            }
            this.net.RequestTeamRaidDismissTeammate(fellowIdZonePair);
        }

        public void HandleTeamRaidDismissTeammate(TeamRaidDismissTeammateProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|请离队员|\n{0}", StringUtil.toXML(resp)));
            }
        }

        /// <summary>
        /// The flag is set first, so the team push that confirms the leave triggers CallQuitFight.
        /// The leave request carries this player's own pair from the team; when not teaming, the
        /// fight is quit at once.
        /// </summary>
        public void LeaveTeamInFight() {
            isLeaveTeamInFight = true;
            if (IsTeaming()) {
                int zoneId = GecaoshoulieGameManager.Instance.zoneId;
                int playerId = GecaoshoulieGameManager.Instance.playerInfo.playerId;
                TeamInfo teamInfo = GetCurrentTeamInfo();
                List<FellowIdZonePair> fellowIdZonePairs = teamInfo.fellowZonePair;
                for (int i = 0; i < fellowIdZonePairs.Count; i++) {
                    if (fellowIdZonePairs[i].fellowId == playerId && fellowIdZonePairs[i].zoneId == zoneId) {
                        TeamRiadLeaveTeamInFight(fellowIdZonePairs[i]);
                        return;
                    }
                }
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("组队|副本中离队时当前队伍中找不到玩家信息");
                }
            }
            else {
                CallQuitFight();
            }
        }

        private void TeamRiadLeaveTeamInFight(FellowIdZonePair fellowIdZonePair) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|请离队员|\n{0}", StringUtil.toXML(fellowIdZonePair)));
            }
            this.net.RequestTeamRaidLeaveTeamInFight(fellowIdZonePair);
        }

        public void HandleTeamRaidLeaveTeamInFight(TeamRaidDismissTeammateProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log("战斗中 退队成功");
            }
        }

        /// <summary>
        /// Resets both fight flags, then leaves the scene through the current fight class when a PK
        /// scene manager exists.
        /// </summary>
        private void CallQuitFight() {
            isFighting = false;
            isLeaveTeamInFight = false;
            if (PkSceneManager.InstanceWithNotCreate != null) {
                TeamFightClass teamFightClass = PkLogicManager.GetInstance().fightClass as TeamFightClass;
                teamFightClass.LeaveFightScene();
            }
        }

        /// <summary>
        /// A target team id of 0 or less means auto matching and sets isAutoMatching.
        /// </summary>
        private void TeamRaidJoinTeam(long targetTeamId, string captainAuthorize, int targetZoneId, int raidUnionId) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|加入队伍|队长Id:{0}|raidId:{1}", targetTeamId, raidUnionId));
            }
            if (targetTeamId <= 0) {
                isAutoMatching = true;
            }

            this.net.RequestTeamRaidJoinTeam(targetTeamId, captainAuthorize, targetZoneId, raidUnionId);
        }

        /// <summary>
        /// A request aimed at a specific team that leaves the player still not teaming shows the
        /// waiting-for-captain tip.
        /// </summary>
        public void HandleTeamRaidJoinTeam(TeamRaidJoinTeamProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|加入队伍|\n{0}", StringUtil.toXML(resp)));
            }
            if (resp.orgReqObj.targetTeamId > 0 && !IsTeaming()) {
                Toast.ShowTip(Localization.GetTextByKey("yi_fa_song_shen_qing_qing_deng_dai_dui_zhang_que_ren"));
            }
        }

        public void TeamRaidInviteTeam(int targetTeammateId, string targetTeammateAuthroze, int intiveType) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|邀请队员|队员Id:{0}|邀请来源:{1}", targetTeammateId, intiveType));
            }
            this.net.RequestTeamRaidInviteTeam(targetTeammateId, targetTeammateAuthroze, intiveType, 0);
        }

        /// <summary>
        /// The reply's invite type picks the feedback. A robot invite also removes that robot from
        /// robotTeammates by fellowId and broadcasts the list change.
        /// </summary>
        public void HandleTeamRaidInviteTeam(TeamRaidInviteTeamProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|邀请队员|\n{0}", StringUtil.toXML(resp)));
            }
            switch ((InvitationSource)resp.orgReqObj.intiveType) {
                case InvitationSource.None:
                    break;
                case InvitationSource.Friend:
                case InvitationSource.ArmyGroup:
                case InvitationSource.Base:
                    CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("yao_qing_cheng_gong_qing_deng_dai_wan_jia_que_ren"));
                    break;
                case InvitationSource.Robot:
                    CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("ArmyGroupManager.cs.toastTip"));
                    robotTeammates.RemoveAll(info => info.fellowId == resp.orgReqObj.targetTeammateId);
                    CaltariaUnityEventManager.Send("RobotTeammateListReceived");
                    break;
            }
        }

        /// <summary>
        /// Reads the current team without a null check, so it needs a team. Only a captain with a
        /// partial team is asked to confirm; members and full or solo teams send the activate
        /// request directly.
        /// </summary>
        public void ReadyOrStartBattle() {
            TeamInfo teamInfo = GetCurrentTeamInfo();
            int fellowsCount = GetTeamFellowsCount(teamInfo);
            // With teamMaxSize 3, only a count of 2 warns; 1 (solo) and 3 (full) skip the dialog.
            bool fellowNotEnough = fellowsCount > 1 && fellowsCount < teamMaxSize;
            CheckAndTipIfReachMaxGeneralChallengeTime(teamInfo.raidUnionId, () => {
                if (IsCaptain()) {
                    if (fellowNotEnough) {
                        ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data {
                            text = Localization.GetTextFormatEx("ni_de_dui_wu_ren_shu_bu_zu_que_ding_ji_xu_tiao_zhan_ma", teamMaxSize)
                        });
                        dialog.confirmAction = button => {
                            dialog.Close();
                            TeamRaidActivateFight();
                        };
                        dialog.cancelAction = null;
                    }
                    else {
                        TeamRaidActivateFight();
                    }
                }
                else {
                    TeamRaidActivateFight();
                }
            });
        }

        public void TeamRaidActivateFight() {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|激活战斗"));
            }
            this.net.RequestTeamRaidActivateFight();
        }

        public void HandleTeamRaidActivateFight(TeamRaidActivateFightProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|激活战斗|\n{0}", StringUtil.toXML(resp)));
            }
        }

        public void TeamRaidAccumulateFight(TeamPkReport report) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|战斗结算|是否胜利:{0}|副本Id:{1}", report.isWin, report.raidUnionId));
            }
            this.net.RequestTeamRaidAccumulateFight(report);
        }

        /// <summary>
        /// Ends the fight state, runs the fight class's own settlement if it has not run yet, then
        /// shows the win or lose window. Any exception here is logged and not rethrown.
        /// </summary>
        public void HandleTeamRaidAccumulateFight(DataNotifyTeamRaidAccumulateChanged changed)
        {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|战斗结算|\n{0}", StringUtil.toXML(changed)));
            }

            isFighting = false;

            try
            {
                if (PkLogicManager.GetInstance().fightClass != null &&
                    !PkLogicManager.GetInstance().fightClass.IsRunCombatSettleed)
                {
                    PkLogicManager.GetInstance()
                        .fightClass.RunCombatSettle(PkLogicManager.GetInstance().fightClass.isWinResult);
                    Debug.LogError("上报结算 当收到结算的通知后没有上报的情况下");
                }

                // A raidRs of 1 on the first result takes the win path. Inside a PK scene the
                // reward window opens after the win display's callback; otherwise it opens at
                // once.
                if (changed.raidResult[0].raidRs == 1)
                {
                    if (PkSceneManager.InstanceWithNotCreate != null)
                    {
                        PkUIManager.GetInstance().pkWindow.ShowFightWin(() => {
                            CaltariaWinManager.Show<TeamRewardWonWindow>(changed);
                        });
                    }
                    else
                    {
                        CaltariaWinManager.Show<TeamRewardWonWindow>(changed);
                    }
                }
                else
                {
                    CaltariaWinManager.Show<YouLoseWindow>(null);
                }
            }
            catch (Exception ex)
            {
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Querying a different raid than last time stops auto matching, and the raid id is stored
        /// for the next comparison.
        /// </summary>
        public void TeamRaidGetAvailableTeam(int targetRaidUnionId) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|获取可用队伍列表|副本Id:{0}", targetRaidUnionId));
            }
            if (currentRaidIdForGetTeamList != targetRaidUnionId) {
                isAutoMatching = false;
            }
            currentRaidIdForGetTeamList = targetRaidUnionId;
            this.net.RequestTeamRaidGetAvailableTeam(targetRaidUnionId);
        }

        public void HandleTeamRaidGetAvailableTeam(TeamRaidGetAvailableTeamProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|获取可用队伍列表|\n{0}", StringUtil.toXML(resp)));
            }
            UpdateAvailableTeamInfos(resp.availableTeamInfo);
        }

        public void TeamRaidSwitchAutoJoinMode() {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|切换自动加入模式"));
            }
            this.net.RequestTeamRaidSwitchAutoJoinMode();
        }

        public void HandleTeamRaidSwitchAutoJoinMode(TeamRaidSwitchAutoJoinModeProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|切换自动加入模式|\n{0}", StringUtil.toXML(resp)));
            }
        }

        public void TeamRaidChangeMechas(List<int> mechaId) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|改变机甲阵容|\n{0}", StringUtil.toXML(mechaId)));
            }
            this.net.RequestTeamRaidChangeMechas(mechaId);
        }

        public void HandleTeamRaidChangeMechas(TeamRaidChangeMechasProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|改变机甲阵容|\n{0}", StringUtil.toXML(resp)));
            }
        }

        /// <summary>
        /// This request goes through the data center rather than net.
        /// </summary>
        public void TeamRaidGetRaidInfoList() {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|获取副本信息"));
            }

            this.dataCenter.RequestGetRaidInfoList();
        }

        /// <summary>
        /// isRealyChange of 0 asks the server whether everyone can switch, and 1 performs the
        /// switch; the reply handler uses this two-step flow.
        /// </summary>
        public void TeamRaidChangeRaidUnionId(int targetRaidUnionId, int isRealyChange) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|切换副本|副本Id:{0}|是否真的切换:{1}", targetRaidUnionId, isRealyChange));
            }
            this.net.RequestTeamRaidChangeRaidUnionId(targetRaidUnionId, isRealyChange);
        }

        public void HandleTeamRaidChangeRaidUnionId(TeamRaidChangeRaidUnionIdProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|切换副本|\n{0}", StringUtil.toXML(resp)));
            }
            // Only replies to the checking step (isRealyChange of 0 or less) prompt the player;
            // replies to a real switch are only logged.
            if (resp.orgReqObj.isRealyChange <= 0) {
                if (resp.unavailableTeammateId == null || resp.unavailableTeammateId.Count < 1) {
                    SubRaidConfig subRaidConfig = FindSubRaidConfig(resp.orgReqObj.targetRaidUnionId);
                    ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data {
                        text = Localization.GetTextFormatEx("ni_que_ding_yao_qie_huan_dao", subRaidConfig.belongRaidConfig.raidName, subRaidConfig.raidName)
                    });
                    dialog.confirmAction = button => {
                        dialog.Close();
                        TeamRaidChangeRaidUnionId(resp.orgReqObj.targetRaidUnionId, 1);
                    };
                    dialog.cancelAction = null;
                }
                else {
                    SubRaidConfig subRaidConfig = FindSubRaidConfig(resp.orgReqObj.targetRaidUnionId);
                    System.Text.StringBuilder nameBuilder = new System.Text.StringBuilder();
                    // Names of teammates who cannot enter are joined, the first alone and each
                    // later one after the separator in the format string.
                    nameBuilder.Append(FindTeammateName(resp.unavailableTeammateId[0]));
                    for (int i = 1; i < resp.unavailableTeammateId.Count; i++) {
                        nameBuilder.AppendFormat(" 与 {0}", FindTeammateName(resp.unavailableTeammateId[i]));
                    }
                    ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data {
                        text = Localization.GetTextFormatEx("wei_kai_qi_wu_fa_tiao_zhan_gai_fu_ben", subRaidConfig.belongRaidConfig.raidName, subRaidConfig.raidName, nameBuilder),
                        confirmStr = Localization.GetTextByKey("fan_hui_dui_wu"), // "返回队伍"
                        cancelStr = Localization.GetTextByKey("du_zi_qian_wang") // "独自前往"
                    });
                    // Confirming returns to the team window for the raid the team is on. Canceling
                    // forces the switch with isRealyChange 1.
                    dialog.confirmAction = button => {
                        dialog.Close();
                        EnterTeamWindowByTargetRaidId(GetTeamingRaidId());
                    };
                    dialog.cancelAction = button => {
                        dialog.Close();
                        TeamRaidChangeRaidUnionId(resp.orgReqObj.targetRaidUnionId, 1);
                    };
                }
            }
        }

        public void TeamRaidGetRobotList() {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|获取助战列表"));
            }
            this.net.RequestTeamRaidGetRobotList();
        }

        public void HandleTeamRaidGetRobotList(TeamRaidGetRobotListProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|获取助战列表|\n{0}", StringUtil.toXML(resp)));
            }
            // Replaces the robot list with the reply's list and tells the player when it is empty.
            robotTeammates = resp.robot;
            if (robotTeammates.Count < 1) {
                Toast.ShowTip(Localization.GetTextByKey("wu_zhu_zhan_wan_jia_ke_yao_qing"));
            }
            CaltariaUnityEventManager.Send("RobotTeammateListReceived");
        }

        public void TeamRaidGetPlayersNearBy() {
            this.net.RequestTeamRaidGetNearByPlayerList();
        }

        public void HandleTeamRaidGetPlayersNearBy(TeamRaidGetPlayerNearByProtoBufResponse resp) {
            CaltariaUnityEventManager.Send<TeamRaidGetPlayerNearByProtoBufResponse>("NearByPlaysReceived", resp);
        }

        public void TeamRaidQueryInviteStatus(List<long> teamId) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|请求|查询邀请状态"));
            }
            this.net.RequestTeamRaidQueryInviteStatus(teamId);
        }

        public void HandleTeamRaidQueryInviteStatus(TeamRaidQueryInviteStatusProtoBufResponse resp) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(string.Format("组队|应答|查询邀请状态|\n{0}", StringUtil.toXML(resp)));
            }
            bool invitationChanged = false;
            List<InvitationMessage> invitationMessages = GetInvitationMessages();
            // Walks backwards so removing an entry does not shift entries not yet visited. Any
            // stored invitation whose team id is in the reply is removed, and the UI is notified
            // once when at least one was removed.
            for (int i = invitationMessages.Count - 1; i >= 0; i--) {
                long teamId = invitationMessages[i].invitationInfo.invitationSendId;
                if (resp.teamId.Contains(teamId)) {
                    RemoveInvitationMessageAt(i);
                    invitationChanged = true;
                }
            }
            if (invitationChanged) {
                CaltariaUnityEventManager.Send("TeamInvitationChanged");
            }
        }

        public void TeamRaidGetAvailableFellows(int queryType) {
            this.net.RequestTeamRaidGetAvailableFellows(queryType);
        }

        public void HandleTeamRaidGetAvailableFellows(TeamRaidGetAvailableFellowsProtoBufResponse resp) {
            CaltariaUnityEventManager.Send<TeamRaidGetAvailableFellowsProtoBufResponse>("FellowsInvitationListReceived", resp);
        }

        public void TeamRaidMopUp(int targetRaidUnionId, int mopUpTimes) {
            this.net.RequestTeamRaidMopUp(targetRaidUnionId, mopUpTimes);
        }

        /// <summary>
        /// Broadcasts the sweep result records through TeamSweepResultsReceived.
        /// </summary>
        public void HandleTeamRaidMopUp(TeamRaidMopUpProtoBufResponse resp) {
            CaltariaUnityEventManager.Send<List<RaidedMopUpResultRecord>>("TeamSweepResultsReceived", resp.mopUpResultRecord);
        }

        public void TeamRaidMopUp4CallBack(int targetRaidUnionId, int mopUpTimes, System.Action<TeamRaidMopUpProtoBufResponse> callBack)
        {
            // Wraps the caller's typed callback. The response is cast to the mop-up type, sent
            // through the normal handler and the custom hook, and then given to the caller's
            // callback when it is non-null.
            Action<ProtoBuf.IExtensible> TCallBack = (response) =>
            {
                var resp = response as TeamRaidMopUpProtoBufResponse;
                HandleTeamRaidMopUp(resp);
                CustomHandleTeamRaidMopUp(resp);
                if (callBack != null)
                {
                    callBack(resp);
                }
            };

            this.net.RequestTeamRaidMopUp4CallBack(targetRaidUnionId,mopUpTimes, TCallBack);
        }

        void CustomHandleTeamRaidMopUp(TeamRaidMopUpProtoBufResponse resp)
        {
        }
    }
}
