/*
 * Caches in-app purchase data: the used first-purchase item keys, the Google product list and the
 * iOS product list. Each setter replaces a stored list by reference. The product getters start a
 * fetch when their list is empty but still return the current list right away, so the data appears
 * only after a later setter call. The Google and iOS fetch paths share one 10-second throttle. The
 * remaining request methods pass the work to the server RPC or to singleton managers.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.ElnolinUsdk;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.product;
using net.telderix.utils.eventhub;
using UnityEngine;

using net.telderix.gecaoshoulie.mgameproto.notification;
using net.telderix.gecaoshoulie.mgameproto.user;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.common.util;

namespace Telderix.DataCenter
{

    public class IAPDataCenter : CaltariaDataCenterEnable
    {
        //服务器更改10s内只拉去一次数据
        private const long Next_Sync_All_Data_Wait_Time = 10000;
        private long lastSyncAllDataTime;
        private long latestSyncAllDataTime;
        /// <summary>
        /// Only SetUsedFirtItemKeys replaces this list, by reference. The getter returns the live
        /// list object.
        /// </summary>
        private List<String> usedFirtItemKeys = new List<String>();

        private List<ElnolinGoogleProductEntity> googleEntities = new List<ElnolinGoogleProductEntity>();
        private List<TaiqIOSProductEntity> iosAppleEntities = new List<TaiqIOSProductEntity>();

        public void RegisterEvents()
        {
        }
        public void UnregisterEvents()
        {
        }

        public List<string> GetUsedFirstItemKeys()
        {
            return usedFirtItemKeys;
        }

        public void SetUsedFirtItemKeys(List<String> newUsedFirtItemKeys)
        {

            // The given list is stored as is, not copied, so a null argument makes
            // GetUsedFirstItemKeys return null.
            usedFirtItemKeys = newUsedFirtItemKeys;
        }


        /// <summary>
        /// 获取谷歌渠道实体信息
        /// </summary>
        /// <returns></returns>
        public List<ElnolinGoogleProductEntity> GetElnolinGoogleIapProducts()
        {
            // An empty list triggers a throttled SDK price request, but this call still returns
            // the empty list. Only SetElnolinGoogleIapProducts replaces it.
            if (googleEntities.Count == 0)
            {
                RequestSyncAllDataFromElnolinSDKForAndroid();
            }
            return googleEntities;
        }

        public void SetElnolinGoogleIapProducts(List<ElnolinGoogleProductEntity> newGoogleEntities)
        {
            googleEntities = newGoogleEntities;
        }

        /// <summary>
        /// Asks the server for the pay item list (the VIP shop's in-app purchase items).
        /// </summary>
        public void RequestTpayIosiapitemList()
        {
            net.telderix.gecaoshoulie.mgameproto.iap.GetVipShopInfoProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.iap.GetVipShopInfoProtoBufRequest();
            // The player id comes from the global UserInfoManager, and the type is set to the IAP
            // item type. No callback is passed to SendRequest.
            request.playerId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();
            request.type = (int)net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TpayIositemtype4Proto.IAP;
            RPCSender.SendRequest(request, null);
        }

        /// <summary>
        /// Asks the server which first-purchase items the player has bought; the reply replaces
        /// the used first-item keys.
        /// </summary>
        public void RequestBoughtTimesList()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<IAPManager>.Instance.IAPGetFirstChargeInfo();
        }

        public void RequestSyncAllDataFromElnolinSDKForAndroid()
        {
            // latestSyncAllDataTime is shared with the iOS path, so a Google fetch within the last
            // 10000 ms also holds back an iOS fetch, and the other way round.
            if (TimeUtil.currentTimeMillis() - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                latestSyncAllDataTime = TimeUtil.currentTimeMillis();

                GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkGetGooglePrice();
                Debug.LogError("触发一次全量拉取谷歌商品数据操作|Count|" + googleEntities.Count);
            }
        }

        /// <summary>
        /// 苹果应用内购相关
        /// </summary>

        /// <summary>
        /// 获取应用内购数据
        /// </summary>
        /// <returns></returns>
        public List<TaiqIOSProductEntity> GetTaiqIosIapProducts()
        {
            // Exceptions from the iOS sync are logged and swallowed, so the current list is always
            // returned.
            if (iosAppleEntities.Count == 0)
            {
                try
                {
                    RequestSyncAllDataFromElnolinSDKForIos();
                }
                catch (Exception ex)
                {
                    Debug.LogError(ex);
                }
            }
            return iosAppleEntities;
        }

        public void SetElnolinIosIapProducts(List<TaiqIOSProductEntity> newIosAppleEntities)
        {
            // The given list is stored by reference. A null argument makes the Count check in
            // GetTaiqIosIapProducts throw outside its try block.
            iosAppleEntities = newIosAppleEntities;
        }


        public void RequestSyncAllDataFromElnolinSDKForIos()
        {

            if (TimeUtil.currentTimeMillis() - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                latestSyncAllDataTime = TimeUtil.currentTimeMillis();

                Debug.LogError("触发一次全量拉取苹果应用商品数据操作|Count|" + iosAppleEntities.Count);
            }
        }


    }
}
