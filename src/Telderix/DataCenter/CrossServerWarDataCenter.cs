/*
 * Caches client-side state for a cross-server war mode: resource points grouped by area, the
 * player's war, season, boss and status snapshots, and rank, open-state and boss-profit values
 * that callers push in through setters. RegisterEvents hooks five server-notification handlers
 * that overwrite or merge these caches, and UnregisterEvents must later detach the same name and
 * handler pairs. The player, season and status handlers, the status reset and the read-time setter
 * all broadcast CrossServerWarRedPointInfoChanged so listeners can recompute indicators. Getters
 * for player and season info fire a throttled activity-info request while their cache is still
 * null.
 */
namespace Telderix.DataCenter
{
    using System.Collections.Generic;

    // CrossServerWarDataCenter 跨服战数据缓存器
    public class CrossServerWarDataCenter : CaltariaDataCenterEnable
    {
        /// <summary>
        /// Minimum gap in milliseconds between two activity-info requests;
        /// RequestAllEquipmentInfoList compares against it with a strict greater-than.
        /// </summary>
        private const long Next_Sync_All_Data_Wait_Time = 10000; // 每次重新刷新活动信息请求至少间隔10s

        public CrossServerWarDataCenter()
        {
        }

        /// <summary>
        /// Each listener is keyed by a string event name plus the handler delegate;
        /// UnregisterEvents repeats the same five pairs, so a notification added here needs a
        /// matching removal there or its handler stays attached.
        /// </summary>
        public void RegisterEvents()
        { 
            Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerResourceInfoChanged>("OnDataNotifyCrossServerResourceInfoChanged", OnDataNotifyCrossServerResourceInfoChanged);
            Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged>("OnDataNotifyCrossServerWarPlayerInfoChanged", OnDataNotifyCrossServerWarPlayerInfoChanged);
            Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarSeasonInfoChanged>("OnDataNotifyCrossServerWarSeasonInfoChanged", OnDataNotifyCrossServerWarSeasonInfoChanged);
            Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarBossInfoChanged>("OnDataNotifyCrossServerWarBossInfoChanged", OnDataNotifyCrossServerWarBossInfoChanged);
            Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarStatusInfoChanged>("OnDataNotifyCrossServerWarStatusInfoChanged", OnDataNotifyCrossServerWarStatusInfoChanged);
        }

        public void UnregisterEvents()
        { 
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerResourceInfoChanged>("OnDataNotifyCrossServerResourceInfoChanged", OnDataNotifyCrossServerResourceInfoChanged);
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged>("OnDataNotifyCrossServerWarPlayerInfoChanged", OnDataNotifyCrossServerWarPlayerInfoChanged);
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarSeasonInfoChanged>("OnDataNotifyCrossServerWarSeasonInfoChanged", OnDataNotifyCrossServerWarSeasonInfoChanged);
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarBossInfoChanged>("OnDataNotifyCrossServerWarBossInfoChanged", OnDataNotifyCrossServerWarBossInfoChanged);
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarStatusInfoChanged>("OnDataNotifyCrossServerWarStatusInfoChanged", OnDataNotifyCrossServerWarStatusInfoChanged);
        }

        // 请求主动从服务器获取所有数据（初始化数据）
        public void RequestSyncAllDataFromServer()
        {
            // 请求活动信息
            RequestAllEquipmentInfoList();
        }
        
        /// <summary>
        /// Time the last activity-info request was sent. Starting at 0 lets the first request
        /// through whenever the clock reads above 10000.
        /// </summary>
        private long latestSyncAllDataTime = 0;
        
        // 请求活动信息
        private void RequestAllEquipmentInfoList()
        {
            // Calls inside the window are dropped, not queued. Example: last sent at 100000, a
            // call at 110000 gives a difference of 10000, which is not greater, so nothing is
            // sent; at 110001 it goes out. The timestamp is taken when sending, so retries stay
            // blocked for 10 s whether or not a reply came.
            if (net.telderix.utils.TimeUtil.currentTimeMillis() - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                latestSyncAllDataTime = net.telderix.utils.TimeUtil.currentTimeMillis();
                var protocol = new net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarGetActivityInfoProtoBufRequest();
                net.telderix.common.util.ProtoBufRPCUtil.addReqTask(protocol);
            }
        }
        
        
        #region 资源点服务器推送资源变化

        /// <summary>
        /// Resource points keyed by areaType; the merge in
        /// OnDataNotifyCrossServerResourceInfoChanged keeps each area's list sorted by ascending
        /// resourceId with one entry per id.
        /// </summary>
        private Dictionary<int, List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo>> resousrceInfoDictionary = new Dictionary<int, List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo>>();

        private void OnDataNotifyCrossServerResourceInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerResourceInfoChanged obj)
        {
            // An empty resourceInfo list is treated as a reset and wipes every area; a non-empty
            // one is merged, so areas and ids it leaves out keep their previous entries.
            if (obj.resourceInfo.Count == 0)
            {
                resousrceInfoDictionary.Clear();
            }
            else
            {
                for (int i = 0; i < obj.resourceInfo.Count; i++)
                {
                    var resourceInfo = obj.resourceInfo[i];
                    if (resousrceInfoDictionary.ContainsKey(resourceInfo.areaType))
                    {
                        var data = resousrceInfoDictionary[resourceInfo.areaType];
                        bool containThis = false;
                        // Linear search for the same resourceId; a match is replaced in place,
                        // which keeps the order because the id is unchanged.
                        for (int j = 0; j < data.Count; j++)
                        {
                            if (data[j].resourceId == resourceInfo.resourceId)
                            {
                                data[j] = resourceInfo;
                                containThis = true;
                                break;
                            }
                        }

                        if (!containThis)
                        {
                            // Insertion step: append, then shift larger ids right until the slot
                            // is found. Example: ids [2,5,9] plus 4 gives [2,5,9,4]; index 2 holds
                            // 9>4, shift to [2,5,9,9]; index 1 holds 5>4, shift to [2,5,5,9];
                            // index 0 holds 2, stop and write at 1, giving [2,4,5,9].
                            data.Add(resourceInfo);
                            int currentIndex = data.Count-2;
                            while (currentIndex>=0)
                            { 
                                if(data[currentIndex].resourceId <= resourceInfo.resourceId)
                                    break;
                                
                                data[currentIndex + 1] = data[currentIndex];
                                currentIndex -= 1;
                            }
                            data[currentIndex+1] = resourceInfo;
                        }
                        
                    }
                    else
                    {
                        // The first entry for an unseen area starts a one-item list, which is
                        // already sorted.
                        var newData = new List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo>();
                        newData.Add(resourceInfo);
                        resousrceInfoDictionary.Add(resourceInfo.areaType, newData);
                    }
                }
            }
        }

        #endregion

        #region 跨服战玩家数据

        /// <summary>
        /// Old and new snapshots are compared before the field is overwritten; swapping these two
        /// steps would compare the new info with itself and never detect a log. The red-point event
        /// is sent on every notification, new log or not.
        /// </summary>
        private void OnDataNotifyCrossServerWarPlayerInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarPlayerInfoChanged obj)
        {
            var hasNewLog = HasNewDefenceLog(crossServerWarPlayerInfo, obj.crossServerWarPlayerInfo);
            this.crossServerWarPlayerInfo = obj.crossServerWarPlayerInfo;
            if (hasNewLog)
            {
                lastGuardLogArriveTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            }
            Telderix.Common.CaltariaUnityEventManager.Send("CrossServerWarRedPointInfoChanged");
        }

        /// <summary>
        /// Reports whether a defence log arrived between two snapshots. No old snapshot gives
        /// false, so the first info received never counts as new. Empty to non-empty gives true;
        /// when both are non-empty only entry 0's captureTime is compared; non-empty to empty gives
        /// false. newInfo is dereferenced whenever oldInfo is non-null.
        /// </summary>
        private bool HasNewDefenceLog(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarPlayerInfo oldInfo, net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarPlayerInfo newInfo)
        {
            if (oldInfo == null)
            {
                return false;
            }
            else
            {
                if (oldInfo.defenceLog.Count == 0 && newInfo.defenceLog.Count > 0)
                {
                    return true;
                }
                else if (oldInfo.defenceLog.Count > 0 && newInfo.defenceLog.Count > 0)
                {
                    // 判断占领时间，如果时间不同代表是新的记录
                    return oldInfo.defenceLog[0].captureTime != newInfo.defenceLog[0].captureTime;
                }
            }

            return false;
        }

        private void OnDataNotifyCrossServerWarSeasonInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarSeasonInfoChanged obj)
        {
            this.crossServerWarSeasonInfo = obj.crossServerWarSeasonInfo;
            Telderix.Common.CaltariaUnityEventManager.Send("CrossServerWarRedPointInfoChanged");
        }

        /// <summary>
        /// Boss info is only stored; unlike the other handlers it sends no red-point event.
        /// </summary>
        private void OnDataNotifyCrossServerWarBossInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarBossInfoChanged obj)
        {
            this.crossServerWarBossInfo = obj.crossServerWarBossInfo;
        }

        private void OnDataNotifyCrossServerWarStatusInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyCrossServerWarStatusInfoChanged obj)
        {
            // Kept until ResetWarStatusNotify sets it back to 0; a later notification overwrites
            // any value not yet reset.
            this.crossServerStatusNotify = obj.status;
            Telderix.Common.CaltariaUnityEventManager.Send("CrossServerWarRedPointInfoChanged");
        }

        public int GetWarStatusNotify()
        {
            return crossServerStatusNotify;
        }

        public void ResetWarStatusNotify()
        {
            crossServerStatusNotify = 0;
            Telderix.Common.CaltariaUnityEventManager.Send("CrossServerWarRedPointInfoChanged");
        }

        public long GetLastGuardLogArriveTime()
        {
            return lastGuardLogArriveTime;
        }

        public long GetLastReadGuardLogTime()
        {
            return lastReadGuardLogTime;
        }

        /// <summary>
        /// Stores the caller-supplied time and broadcasts the red-point event; this class never
        /// compares it with lastGuardLogArriveTime, it only exposes both through getters.
        /// </summary>
        public void SetLastReadGuardLogTime(long readGuardLogTime)
        {
            this.lastReadGuardLogTime = readGuardLogTime;
            Telderix.Common.CaltariaUnityEventManager.Send("CrossServerWarRedPointInfoChanged");
        }
        
        
        private net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarPlayerInfo crossServerWarPlayerInfo = null;
        private net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarSeasonInfo crossServerWarSeasonInfo = null;
        /// <summary>
        /// selfRankInfo, isActivityOpen and crossServerWarBossProfit change only through their
        /// public setters below, never from a server notification in this class.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarRankInfo selfRankInfo = null;
        private bool isActivityOpen = false;
        private net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossProfit crossServerWarBossProfit = null;
        private net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossInfo crossServerWarBossInfo = null;
        private int crossServerStatusNotify = 0;

        private long lastGuardLogArriveTime = 0;            // 最近一条防守战报的到来时间
        private long lastReadGuardLogTime = 0;              // 最后一条查看战报的时间
        
        /// <summary>
        /// Returns whatever is cached, which may still be null; when null it also fires the
        /// throttled request, so repeated calls send at most one request per 10 s, and the field is
        /// only filled by a later player-info notification.
        /// </summary>
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarPlayerInfo GetWarPlayerInfo()
        {
            if (crossServerWarPlayerInfo == null)
            {
                // 向服务器申请玩家信息
                RequestSyncAllDataFromServer();
            }

            // 返回信息
            return crossServerWarPlayerInfo;
        }
        
        /// <summary>
        /// Same lazy pattern as GetWarPlayerInfo and the same throttle timestamp, so a request from
        /// either getter suppresses the other for 10 s.
        /// </summary>
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarSeasonInfo GetWarSeasonInfo()
        {
            if (crossServerWarSeasonInfo == null)
            {
                // 向服务器申请赛季信息
                RequestSyncAllDataFromServer();
            }

            // 返回信息
            return crossServerWarSeasonInfo;
        }
        
        #endregion

        
        /// <summary>
        /// Linear scan of one area's list; the ascending order is not used here. An unknown area
        /// gives false.
        /// </summary>
        public bool IsContainResourceInfo(int resourceId, int areaType)
        {
            if (resousrceInfoDictionary.ContainsKey(areaType))
            {
                var data = resousrceInfoDictionary[areaType];
                for (int i = 0; i < data.Count; i++)
                {
                    if (data[i].resourceId == resourceId)
                        return true;
                }
            }

            return false;
        }

        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo GetResourceInfo(int resourceId, int areaType)
        {            
            if (resousrceInfoDictionary.ContainsKey(areaType))
            {
                var data = resousrceInfoDictionary[areaType];
                for (int i = 0; i < data.Count; i++)
                {
                    if (data[i].resourceId == resourceId)
                        return data[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Searches every area in dictionary key order and returns the first match, or null; if one
        /// resourceId exists in several areas, which entry comes back depends on that enumeration
        /// order.
        /// </summary>
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo GetResourceInfo(int resourceId)
        {
            var areaTypeArray = resousrceInfoDictionary.Keys;
            foreach (var key in areaTypeArray)
            {
                var resourceInfo = GetResourceInfo(resourceId, key);
                if (resourceInfo != null)
                {
                    return resourceInfo;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the cached list object itself, so changes by the caller alter the cache and its
        /// ordering; an unknown area gets a fresh empty list that is not stored.
        /// </summary>
        public List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo> GetAreaResourceInfos(int areaType)
        {
            if (resousrceInfoDictionary.ContainsKey(areaType))
            {
                return resousrceInfoDictionary[areaType];
            }

            return new List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo>();
        }

       

        // 获取战功榜排名
        List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarRankInfo> crossServerWarRankInfos = new List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarRankInfo>();
        /// <summary>
        /// Refills the one list instance that GetCrossServerWarRankInfos hands out, so earlier
        /// references see the new contents; a null infos makes AddRange throw after the old
        /// contents are already cleared.
        /// </summary>
        public void SetCrossServerWarRankInfos(List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarRankInfo> infos)
        {
            crossServerWarRankInfos.Clear();
            crossServerWarRankInfos.AddRange(infos);
        }
        
        public List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarRankInfo> GetCrossServerWarRankInfos()
        {
            return crossServerWarRankInfos;
        }
        
        // 获取排名
        public void SetCrossServerWarMyRankInfos(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarRankInfo newSelfRank)
        {
            selfRankInfo = newSelfRank;
        }
        
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarRankInfo GetCrossServerWarMyRankInfo()
        {
            return selfRankInfo;
        }
        
        // 活动是否开启状态
        public void SetCrossServerWarIsOpenState(bool newIsOpen)
        {
            isActivityOpen = newIsOpen;
        }
        
        public bool IsOpenForCrossServerWarActivity()
        {
            return isActivityOpen;
        }
        
        // 获取boss入侵信息
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossProfit GetCrossServerWarBossProfit()
        {
            return crossServerWarBossProfit;
        }

        public void SetCrossServerWarBossProfit(net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossProfit newCrossServerWarBossProfit)
        {
            crossServerWarBossProfit = newCrossServerWarBossProfit;
        }

        
        // 获取CrossServerWarBossInfo信息
        public net.telderix.gecaoshoulie.mgameproto.crossserverwar.CrossServerWarBossInfo GetCrossServerWarBossInfo()
        {
            return crossServerWarBossInfo;
        }

        /// <summary>
        /// rank is 1-based: rank 1 reads bossPlayer[0]. Example: with 3 boss players, rank 3
        /// returns bossPlayer[2].mainMechaId and rank 4 returns -1, as does missing boss info.
        /// </summary>
        public int GetMechaIdByRank(int rank)
        {
            if (crossServerWarBossInfo == null)
                return -1;
            
            if (crossServerWarBossInfo.bossPlayer.Count >= rank)
            {
                return crossServerWarBossInfo.bossPlayer[rank - 1].mainMechaId;
            }
            else
            {
                return -1;
            }
        }
    }
}
