/*
 * Holds the latest ConsumptionGoodsInfo pushed by the server through the single notification that
 * RegisterEvents hooks, and hands it out through GetConsumptionGoodsInfo.
 */
namespace Telderix.DataCenter
{
    using Telderix.Common;
    using net.telderix.gecaoshoulie.mgameproto.common;

    using net.telderix.gecaoshoulie.mgameproto.herogrow;

    public class CurrencyDataCenter : CaltariaDataCenterEnable
    {
        private const long Next_Sync_All_Data_Wait_Time = 10000; // 每次重新刷新活动信息请求至少间隔10s



        public CurrencyDataCenter()
        {
        }

        /// <summary>
        /// Starts as an empty ConsumptionGoodsInfo rather than null, so GetConsumptionGoodsInfo
        /// returns an object before the first notification; afterwards it holds whatever the
        /// notification carried.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.herogrow.ConsumptionGoodsInfo consumptionGoodsInfo = new ConsumptionGoodsInfo();

        public void RegisterEvents()
        {
            Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
        }

        public void UnregisterEvents()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
        }

        // 请求主动从服务器获取所有数据（初始化数据）
        public void RequestSyncAllDataFromServer()
        {
            // 请求消耗品信息
            RequestConsumptionGoodsInfo();
        }

        private long latestSyncAllDataTime = 0;

        // 请求消耗品信息
        private void RequestConsumptionGoodsInfo()
        {
            if (net.telderix.utils.TimeUtil.currentTimeMillis() - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                latestSyncAllDataTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            }
        }



        /// <summary>
        /// Replaces the whole object; fields are not merged with the previous value.
        /// </summary>
        private void OnDataNotifyConsumptionGoodsInfoChanged(DataNotifyConsumptionGoodsInfoChanged data)
        {
            consumptionGoodsInfo = data.consumptionGoodsInfo;
        }

        #region 消息

        public ConsumptionGoodsInfo GetConsumptionGoodsInfo()
        {
            return consumptionGoodsInfo;
        }

        #endregion

    }
}
