/*
 * Caches trial activity data (activity info, top rank entries, boss list and the next activity
 * start and end times) fetched from the server on demand. Each of the three nullable getters
 * requests a sync when its field is empty and returns null for now. One throttled request,
 * answered by HandleTrialGetTeamInfoProtoBufResponse, fills all five fields at once and broadcasts
 * TrialInfosReceived. RegisterEvents subscribes to nothing, so the response callback is the only
 * way data arrives.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.trial;
using net.telderix.common;
using ProtoBuf;

namespace Telderix.DataCenter
{
    public class TrialDataCenter : CaltariaDataCenterEnable
    {
        const long nextSyncAllDataWaitTime = 10000;
        private long lastSyncAllDataTime = 0;
        private TrialActivityInfo trialActivityInfo; //伙伴与点券试炼活动信息
        private List<TrialRankEntity> trialRankEntityList; //伙伴与点券试炼前3名试炼玩家列表
        private TrialAllBossInfo trialAllBossInfo; //伙伴与点券试炼BOSS列表信息
        /// <summary>
        /// Both times stay 0 until a response arrives, and their getters do not trigger a request.
        /// </summary>
        private long activityStartTime; //活动开始时间
        private long activityEndTime; //活动结束时间

        public TrialDataCenter()
        {
        }

        public void RegisterEvents()
        {
        }

        public void UnregisterEvents()
        {
        }

        public TrialActivityInfo GetTrialActivityInfo()
        {
            // Null doubles as not loaded: the caller gets null now and can wait for
            // TrialInfosReceived.
            if(trialActivityInfo == null)
            {
                this.RequestSyncAllDataFromServer();
                return null;
            }
            else
            {
                return trialActivityInfo;
            }
        }

        public long GetActivityStartTime()
        {
            return this.activityStartTime;
        }

        public long GetActivityEndTime()
        {
            return this.activityEndTime;
        }

        public List<TrialRankEntity> GetAllRankEntities()
        {
            if(trialRankEntityList == null)
            {
                this.RequestSyncAllDataFromServer();
                return null;
            }
            else
            {
                return trialRankEntityList;
            }
        }

        public TrialAllBossInfo GetTrialAllBossInfo()
        {
            if(trialAllBossInfo == null)
            {
                this.RequestSyncAllDataFromServer();
                return null;
            }
            else
            {
                return trialAllBossInfo;
            }
        }

        public void RequestSyncAllDataFromServer()
        {
            this.RequestTrialGetTeamInfo();
        }

        private void RequestTrialGetTeamInfo()
        {
            // All three getters share this one timestamp, so a UI that calls them back to back
            // sends a single request; the second and third calls fall inside the 10000 ms window.
            if (TimeUtil.currentTimeMillis() - lastSyncAllDataTime < nextSyncAllDataWaitTime)
            {
                return;
            }
            lastSyncAllDataTime = TimeUtil.currentTimeMillis();

            TrialGetTeamInfoProtoBufRequest trialGetTeamInfoProtoBufRequest = new TrialGetTeamInfoProtoBufRequest();
            // The request is always built with isToday set to true, so this class only ever asks
            // for that variant.
            trialGetTeamInfoProtoBufRequest.isToday = true;
            ProtoBufRPCUtil.addReqTask(trialGetTeamInfoProtoBufRequest, new Action<IExtensible>(HandleTrialGetTeamInfoProtoBufResponse), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleTrialGetTeamInfoProtoBufResponse(IExtensible obj)
        {
            TrialGetTeamInfoProtoBufResponse trialGetTeamInfoProtoBufResponse = obj as TrialGetTeamInfoProtoBufResponse;
            // All five fields are overwritten from the same response before the event is sent, so
            // listeners see one consistent set.
            this.trialActivityInfo = trialGetTeamInfoProtoBufResponse.trialActivityInfo;
            this.trialRankEntityList = trialGetTeamInfoProtoBufResponse.trialRankEntitys;
            this.trialAllBossInfo = trialGetTeamInfoProtoBufResponse.allBossInfo;
            // The start and end times are taken from the response's next-activity fields.
            this.activityStartTime = trialGetTeamInfoProtoBufResponse.nextActivityStartTime;
            this.activityEndTime = trialGetTeamInfoProtoBufResponse.nextActivityEndTime;
            CaltariaUnityEventManager.Send("TrialInfosReceived");
        }
    }
}
