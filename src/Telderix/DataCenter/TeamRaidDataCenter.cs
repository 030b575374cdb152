/*
 * Holds team-raid state on the client: the raid info list pushed by the server, the current team,
 * whether the player is teaming and for which raid, and queues of invitation and application
 * messages. The raid list arrives through a notification handler that stores it and broadcasts
 * RaidInfosReceived; until then GetRaidInfos returns null and sends a throttled request. Team
 * fields and message queues are only set and read through their accessors, with no server traffic.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.common;
using ProtoBuf;
using Telderix.UI;

namespace Telderix.DataCenter
{
    public class TeamRaidDataCenter : CaltariaDataCenterEnable
    {
        private const long nextSyncRaidInfosWaitTime = 10000; //请求活动组队信息的最短间隔
        private long lastSyncRaidInfosTime = 0;
        /// <summary>
        /// Stays null until the first raid-list notification; GetRaidInfos uses null to mean not
        /// yet received.
        /// </summary>
        private List<PlayerRaidInfoV2> raidInfos;  //活动组队信息
        private TeamInfo teamInfo; //队伍信息
        private bool isTeaming; //是否组队
        private int teamingRaidId; //正在组队的raidId
        /// <summary>
        /// Both queues are readonly, so the list objects returned by the getters stay the same for
        /// the life of this instance; clearing or removing here changes what callers already hold.
        /// </summary>
        private readonly List<InvitationMessage> invitationMessages = new List<InvitationMessage>();
        private readonly List<ApplicationMessage> applicationMessages = new List<ApplicationMessage>();

        public TeamRaidDataCenter()
        {
        }

        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyGetRaidInfoListChanged>("OnDataNotifyGetRaidInfoListChanged", OnDataNotifyGetRaidInfoListChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyGetRaidInfoListChanged>("OnDataNotifyGetRaidInfoListChanged", OnDataNotifyGetRaidInfoListChanged);
        }

        public List<PlayerRaidInfoV2> GetRaidInfos()
        {
            // Returns null rather than an empty list while data is pending, so callers must
            // null-check and can wait for RaidInfosReceived.
            if(raidInfos == null)
            {
                RequestGetRaidInfoList();
                return null;
            }
            return raidInfos;
        }

        public TeamInfo GetCurrentTeamInfo()
        {
            return teamInfo;
        }

        public void SetCurrentTeamInfo(TeamInfo currentTeamInfo)
        {
            teamInfo = currentTeamInfo;
        }

        public bool GetIsTeaming()
        {
            return isTeaming;
        }

        public void SetIsTeaming(bool isTeaming)
        {
            this.isTeaming = isTeaming;
        }

        public int GetTeamingRaidId()
        {
            return teamingRaidId;
        }

        public void SetTeamingRaidId(int teamingRaidId)
        {
            this.teamingRaidId = teamingRaidId;
        }

        public List<InvitationMessage> GetInvitationMessages()
        {
            return this.invitationMessages;
        }

        public void ClearAllInvitationMessages()
        {
            this.invitationMessages.Clear();
        }

        public void RemoveInvitationMessage(InvitationMessage invitationMessage)
        {
            // List.Remove drops only the first entry equal to the argument and does nothing if
            // none matches.
            this.invitationMessages.Remove(invitationMessage);
        }

        public void RemoveInvitationMessageAt(int index)
        {
            // RemoveAt throws ArgumentOutOfRangeException for an index outside 0 to Count minus 1.
            this.invitationMessages.RemoveAt(index);
        }

        public void AddInvitationMessage(InvitationMessage invitationMessage)
        {
            this.invitationMessages.Add(invitationMessage);
        }

        public List<ApplicationMessage> GetApplicationMessages()
        {
            return this.applicationMessages;
        }

        public void ClearAllApplicationMessages()
        {
            this.applicationMessages.Clear();
        }

        public void RemoveApplicationMessage(ApplicationMessage applicationMessage)
        {
            this.applicationMessages.Remove(applicationMessage);
        }

        public void RemoveApplicationMessageAt(int index)
        {
            this.applicationMessages.RemoveAt(index);
        }

        public void AddApplicationMessage(ApplicationMessage applicationMessage)
        {
            this.applicationMessages.Add(applicationMessage);
        }

        private void OnDataNotifyGetRaidInfoListChanged(DataNotifyGetRaidInfoListChanged changed)
        {
            // The stored reference is the notification's own list, replacing any earlier one
            // wholesale.
            raidInfos = changed.fixedPlayerRaidInfo;
            CaltariaUnityEventManager.Send("RaidInfosReceived");
        }

        public void RequestSyncAllDataFromServer()
        {
        }

        public void RequestGetRaidInfoList()
        {
            // Same 10000 ms window as the other data centers: a second call 3000 ms after the
            // first returns without sending.
            if(TimeUtil.currentTimeMillis() - lastSyncRaidInfosTime < nextSyncRaidInfosWaitTime)
            {
                return;
            }
            lastSyncRaidInfosTime = TimeUtil.currentTimeMillis();
            
            TeamRaidGetRaidInfoListProtoBufRequest req = new TeamRaidGetRaidInfoListProtoBufRequest();
            // No response callback is passed; raidInfos is filled only by the notification
            // handler.
            ProtoBufRPCUtil.addReqTask(req, null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
    }
}
