/*
 * Holds the latest expedition level record pushed by the server and exposes its fields through
 * getters. RegisterEvents subscribes the handler that replaces the stored record on each
 * notification. RequestSyncAllDataFromServer asks the server for the level list at most once every
 * ten seconds.
 */
using System.Collections.Generic;
using Telderix.Common;

namespace Telderix.DataCenter
{
    public class ExpeditionDataCenter : CaltariaDataCenterEnable
    {
        /// <summary>
        /// Null until the first notification arrives. The field getters below dereference it
        /// without a check, so they throw a NullReferenceException if called before then.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo expeditionLevelInfo;
        private const long Next_Sync_All_Data_Wait_Time = 10000;
        private long latestSyncAllDataTime = 0;
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyExpeditionLevelInfoChanged>(
                "OnDataNotifyExpeditionLevelInfoChanged", OnDataNotifyExpeditionLevelInfoChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyExpeditionLevelInfoChanged>(
                "OnDataNotifyExpeditionLevelInfoChanged", OnDataNotifyExpeditionLevelInfoChanged);
        }
        public void RequestSyncAllDataFromServer()
        {
            RequestExpeditionLevelInfo();
        }

        private void RequestExpeditionLevelInfo()
        {
            long now = net.telderix.utils.TimeUtil.currentTimeMillis();
            // The request is sent only when more than 10000 ms have passed since the last one
            // sent. The stamp starts at zero, so the first call goes through, and dropped calls
            // are not retried.
            if (now - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                latestSyncAllDataTime = now;
                net.telderix.common.util.ProtoBufRPCUtil.addReqTask(new net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionGetLevelListProtoBufRequest(), null, true, false, net.telderix.common.util.ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
            }
        }

        private void OnDataNotifyExpeditionLevelInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyExpeditionLevelInfoChanged data)
        {
            // Replaces the whole record rather than merging into it, so callers holding the
            // previous reference keep the old values.
            expeditionLevelInfo = data.expeditionLevelInfo;
        }

        public net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo GetExpeditionLevelInfo()
        {
            return expeditionLevelInfo;
        }

        public int GetLastResetLevel()
        {
            return expeditionLevelInfo.lastResetLevel;
        }
        /// <summary>
        /// Returns the record's own list rather than a copy, so changes made through it show up in
        /// the stored record.
        /// </summary>
        public List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> GetMecha4Fights()
        {
            return expeditionLevelInfo.mecha4Fights;
        }

        public List<int> GetAttackMechaIds()
        {
            return expeditionLevelInfo.attackMechaIds;
        }

        public int GetCurrentLevel()
        {
            return expeditionLevelInfo.currentLevel;
        }
    }
}
