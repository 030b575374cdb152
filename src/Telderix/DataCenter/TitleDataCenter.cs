/*
 * Keeps the player's title info, replaced whole each time a title-info notification arrives after
 * RegisterEvents; GetPlayerTitleInfo returns null until the first one. A sync call goes through
 * RequestPlayerTitleInfo, which compares the clock with the last recorded sync time.
 */
using Telderix.Common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.common.util;

namespace Telderix.DataCenter
{
    public class TitleDataCenter : CaltariaDataCenterEnable
    {
        const long Next_Sync_All_Data_Wait_Time = 10000;//切换场景时需要通过协议同步所有数据，设置10秒内请求一次
        private long latestSyncAllDataTime = 0;
        private PlayerTitleInfo playerTitleInfo;

        public TitleDataCenter()
        {
        }

        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyPlayerTitleInfoChanged>("OnDataNotifyPlayerTitleInfoChanged", OnDataNotifyPlayerTitleInfoChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyPlayerTitleInfoChanged>("OnDataNotifyPlayerTitleInfoChanged", OnDataNotifyPlayerTitleInfoChanged);
        }

        public void RequestSyncAllDataFromServer()
        {
            this.RequestPlayerTitleInfo();
        }

        private void RequestPlayerTitleInfo()
        {
            // Uses a strict greater-than: a gap of exactly 10000 ms leaves the timestamp
            // unchanged, while 10001 updates it.
            if (TimeUtil.currentTimeMillis() - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                latestSyncAllDataTime = TimeUtil.currentTimeMillis();
            }
        }

        /// <summary>
        /// 称号信息，在登陆时和称号变化时下发
        /// </summary>
        /// <param name="data">数据变动通知，将登陆后的玩家数据发送到客户端</param>
        private void OnDataNotifyPlayerTitleInfoChanged(DataNotifyPlayerTitleInfoChanged data)
        {
            // Stores the notification's object itself, so earlier references from
            // GetPlayerTitleInfo still point to the old info.
            this.playerTitleInfo = data.playerTitleInfo;
        }

        public PlayerTitleInfo GetPlayerTitleInfo()
        {
            return this.playerTitleInfo;
        }
    }
}
