/*
 * Caches constellation infos and today's free-use count pushed by the server. Reading either value
 * before the first push starts a server request, and the getter returns null or 0 at once. The
 * data arrives later through the change notification, which sends OnConstellationInfosReceived.
 * Requests are throttled to one every ten seconds.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.constellation;
using net.telderix.utils;
using System.Collections.Generic;

namespace Telderix.DataCenter
{
    public class ConstellationDataCenter : CaltariaDataCenterEnable
    {
        private const long nextSyncAllDataWaitTime = 10 * 1000;
        private long lastSyncAllDataTime = 0;
        private List<ConstellationInfo> constellationInfos = null;
        private int todayFreeTimes;

        public ConstellationDataCenter()
        {
        }

        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyConstellationInfoChanged>("OnDataNotifyConstellationInfoChanged",  OnDataNotifyConstellationInfoChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyConstellationInfoChanged>("OnDataNotifyConstellationInfoChanged",  OnDataNotifyConstellationInfoChanged);
        }

        private void OnDataNotifyConstellationInfoChanged(DataNotifyConstellationInfoChanged changed)
        {
            this.constellationInfos = changed.constellationInfoArray.constellationList;
            this.todayFreeTimes = changed.constellationInfoArray.todayFreeTimes;
            CaltariaUnityEventManager.Send("OnConstellationInfosReceived");
        }

        public List<ConstellationInfo> GetConstellationInfos()
        {
            // A null list means no push has arrived yet; the caller gets null and should wait for
            // OnConstellationInfosReceived.
            if (constellationInfos == null)
            {
                RequestSyncAllDataFromServer();
                return null;
            }
            return constellationInfos;
        }

        public int GetTodayFreeTimes()
        {
            // Free times are tied to the list being loaded, so 0 here may mean not yet loaded
            // rather than none left.
            if (constellationInfos == null)
            {
                RequestSyncAllDataFromServer();
                return 0;
            }
            return todayFreeTimes;
        }

        public void RequestSyncAllDataFromServer()
        {
            this.RequestInfos();
        }

        private void RequestInfos()
        {
            // Throttle: with the last request at 50,000 ms, a call at 55,000 is skipped (5,000 <
            // 10,000), while one at 61,000 goes through.
            if (TimeUtil.currentTimeMillis() - lastSyncAllDataTime < nextSyncAllDataWaitTime)
            {
                return;
            }
            // The time is recorded before sending, so a request that fails still blocks retries
            // for the full ten seconds.
            lastSyncAllDataTime = TimeUtil.currentTimeMillis();
            ProtoBufRPCUtil.addReqTask(new ConstellationGetSpecifyConstellationInfoProtoBufRequest(), null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
    }
}
