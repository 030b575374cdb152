/*
 * Caches data for the DestroyRebel feature: daily self info and base info set by callers, and an
 * enemy list that arrives either from a server notification or through
 * UpdateDestroyRebelEnemyArray. Only UpdateDestroyRebelEnemyArray also rebuilds the deduplicated
 * mecha-id preload list and broadcasts OnRetrievedEnemyList; the notification handler just swaps
 * the cached list.
 */
namespace Telderix.DataCenter
{
    using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
    using System.Collections.Generic;

    public class DestroyRebelDataCenter : CaltariaDataCenterEnable
    {
        private const long Next_Sync_All_Data_Wait_Time = 10000; // 每次重新刷新活动信息请求至少间隔10s

        public DestroyRebelDataCenter()
        {
        }

        public void RegisterEvents()
        {
            Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDestroyRebelUpdateRebelListChanged>("OnDataNotifyDestroyRebelUpdateRebelListChanged", OnDataNotifyDestroyRebelUpdateRebelListChanged);
            
        }

        public void UnregisterEvents()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDestroyRebelUpdateRebelListChanged>("OnDataNotifyDestroyRebelUpdateRebelListChanged", OnDataNotifyDestroyRebelUpdateRebelListChanged);
        }

        // 请求主动从服务器获取所有数据（初始化数据）
        public void RequestSyncAllDataFromServer()
        {
           
        }

        private long latestSyncAllDataTime = 0;

        /// <summary>
        /// Replaces enemyListCache only; preLoadMechas keeps the ids from the previous
        /// UpdateDestroyRebelEnemyArray call and no event is sent.
        /// </summary>
        private void OnDataNotifyDestroyRebelUpdateRebelListChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDestroyRebelUpdateRebelListChanged data)
        {
            enemyListCache = data.destroyRebelEnemyArray;
        }





        #region Local Interface


        private MyDestroyRebelDailyInfo meInfoCache;
        
        public MyDestroyRebelDailyInfo GetMyDailyInfo()
        {
            return meInfoCache;
        }

        public void UpdateMyDailyInfo(MyDestroyRebelDailyInfo info)
        {
            meInfoCache = info;
        }

        private DestroyRebelBaseInfo baseInfoCache; 

        public DestroyRebelBaseInfo GetBaseInfo()
        {
            return baseInfoCache;
        }

        public void UpdateBaseInfo(DestroyRebelBaseInfo info)
        {
            baseInfoCache = info;
        }

        private DestroyRebelEnemyArray enemyListCache;
        private List<int> preLoadMechas = new List<int>();
        
        public DestroyRebelEnemyArray GetEnemyList()
        {
            return enemyListCache;
        }

        /// <summary>
        /// Rebuilds preLoadMechas from scratch on every call, then notifies listeners once both the
        /// list and the ids are in place.
        /// </summary>
        public void UpdateDestroyRebelEnemyArray(DestroyRebelEnemyArray array)
        {
            enemyListCache = array;
            preLoadMechas.Clear();
            for (int i = 0; i < enemyListCache.enemies.Count; i++)
            {
                // Skips mechaId 0 and duplicates while keeping first-seen order. Example: enemy
                // mechaIds [3,0,3,7] give [3,7].
                if (enemyListCache.enemies[i].mechaId != 0 &&
                    !preLoadMechas.Contains(enemyListCache.enemies[i].mechaId))
                {
                    preLoadMechas.Add(enemyListCache.enemies[i].mechaId);
                }
            }

            Telderix.Common.CaltariaUnityEventManager.Send(UI.DestroyRebelEvents.OnRetrievedEnemyList);
        }

        /// <summary>
        /// Returns the live list, which the next UpdateDestroyRebelEnemyArray clears and refills in
        /// place.
        /// </summary>
        public List<int> GetPreLoadMechas()
        {
            return preLoadMechas;
        }
        #endregion
    }
}
