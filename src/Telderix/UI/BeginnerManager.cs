/*
 * Singleton that sends beginner-activity and seven-day sign-in requests through BeginnerNet,
 * applies the replies to BeginnerActivityDataCenter, then raises CaltariaUnityEventManager events
 * so screens can refresh. Every request has two forms. In the plain form the reply is handled by
 * the matching Handle method. The 4CallBack form wraps Handle, then an empty CustomHandle hook,
 * then the caller's callback, in that order. No state is held here beyond the net object:
 * moduleCache and both status lists read and write straight through to the data center. The
 * reward-info reply replaces that cache; the fetch and buy replies only mutate it.
 */
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.beginger;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.startup;
using net.telderix.utils;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Telderix.DataCenter;
using Telderix.Common;

namespace Telderix.UI
{
    public class BeginnerManager : GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>
    {
        /// <summary>
        /// Created in Init. Every request method goes through it, so requests made before Init
        /// would have no net object to use.
        /// </summary>
        private BeginnerNet net;

        public BeginnerManager() { }

        /// <summary>
        /// Fetched from DataCenterManager on every access; no reference is kept in this class.
        /// </summary>
        private BeginnerActivityDataCenter dataCenter
        { get { return DataCenterManager.Instance.GetBeginnerActivityDataCenter(); } }

        /// <summary>
        /// base.Init runs first, then net is created, and only then is the seven-day info
        /// requested, because that request needs net.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            net = new BeginnerNet();
            //登陆后拉取和在7日登陆入口界面初始化时拉取
            BegingerGetSevenDayLoginInfo();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        #region "Request Callback"
        /// <summary>
        /// 套餐 任务的客户端请求
        /// </summary>
        public void BegingerGetBeginnerRewardInfo()
        {
            net.RequestBegingerGetBeginnerRewardInfo();
        }

        /// <summary>
        /// Builds start and end pairs per open reward day using the same index i in
        /// startUpStartDays and startUpEndDays, so those lists must be at least as long as
        /// startUpOpenRewardDay. Example: days [1,2], starts [a,b], ends [c,d] give startTime
        /// [(1,a),(2,b)] and endTime [(1,c),(2,d)].
        /// </summary>
        public void HandleBegingerGetBeginnerRewardInfo(BegingerGetBeginnerRewardInfoProtoBufResponse resp)
        {
            List<KeyValuePair<int, long>> startUps = new List<KeyValuePair<int, long>>();
            List<KeyValuePair<int, long>> endUps = new List<KeyValuePair<int, long>>();
            for (int i = 0; i < resp.startUpOpenRewardDay.Count; i++)
            {
                int key = resp.startUpOpenRewardDay[i];
                startUps.Add(new KeyValuePair<int, long>(key, resp.startUpStartDays[i]));
                endUps.Add(new KeyValuePair<int, long>(key, resp.startUpEndDays[i]));
            }
            OpenServerActivitySeverData data = new OpenServerActivitySeverData
            {
                point = resp.startUpPoints,
                receivableRewards = resp.startUpAvailableRewards,
                receivedRewards = resp.startUpFetchedRewards,
                receivedBoxRewards = resp.startUpFetchedPointsRewards,
                days = resp.startUpOpenRewardDay.ToArray(),
                startTime = startUps.ToArray(),
                endTime = endUps.ToArray(),
                storeInfos = resp.shopItemInfo
            };
            // Replaces the whole cached object in the data center rather than merging it; the two
            // status lists that GetRecordText reads are replaced the same way.
            moduleCache = data;
            StartUpRecordList = resp.finishStatus;
            StartUpTypeList = resp.typeFinishStatus;
            // The event is sent only when something is listening for it.
            if (CaltariaUnityEventManager.CheckListener("OnBeginnerGetServerActivityBaseData"))
            {
                CaltariaUnityEventManager.Send("OnBeginnerGetServerActivityBaseData");
            }
        }

        /// <summary>
        /// 领奖
        /// </summary>
        /// <param name="targetRewardId"></param>
        public void BegingerFetchBeginnerReward(int targetRewardId)
        {
            net.RequestBegingerFetchBeginnerReward(targetRewardId);
        }

        /// <summary>
        /// Marks the reward as received on the object the data center returns, which the
        /// reward-info reply stores.
        /// </summary>
        public void HandleBegingerFetchBeginnerReward(BegingerFetchBeginnerRewardProtoBufResponse resp)
        {
            moduleCache.SetReceivedItem(resp.targetRewardId);
            if (CaltariaUnityEventManager.CheckListener("OnBeginnerServerActivityReceiveReward"))
                CaltariaUnityEventManager.Send("OnBeginnerServerActivityReceiveReward");
        }

        /// <summary>
        /// 领取积分宝箱
        /// </summary>
        /// <param name="targetRewardId"></param>
        public void BegingerFetchBeginnerPointsReward(int targetRewardId)
        {
            net.RequestBegingerFetchBeginnerPointsReward(targetRewardId);
        }

        /// <summary>
        /// Unlike most other handlers, this one sends its event without checking for listeners
        /// first.
        /// </summary>
        public void HandleBegingerFetchBeginnerPointsReward(BegingerFetchBeginnerPointsRewardProtoBufResponse resp)
        {
            moduleCache.SetReceivedChestReward(resp.targetRewardId);
            CaltariaUnityEventManager.Send("OnBeginnerServerActivityPointUpdate");
        }

        /// <summary>
        /// 购买限定商品
        /// </summary>
        /// <param name="targetRewardId"></param>
        /// <param name="targetItemId"></param>
        public void BegingerBuyBeginnerUpGood(int targetRewardId, int targetItemId)
        {
            net.RequestBegingerBuyBeginnerUpGood(targetRewardId, targetItemId);
        }

        /// <summary>
        /// After marking the slot bought, it sends a typed event whose storeId is the reward id and
        /// whose slotId is the item id from the reply.
        /// </summary>
        public void HandleBegingerBuyBeginnerUpGood(BegingerBuyBeginnerUpGoodProtoBufResponse resp)
        {
            moduleCache.SetBoughtItem(resp.targetRewardId, resp.targetItemId);
            CaltariaUnityEventManager.Send<Telderix.Net.BeginnerOpenServerActivityEvents.OnServerActivityBuyGoodsData>("OnBeginnerServerOpenActivityBuyGoods",
                new Telderix.Net.BeginnerOpenServerActivityEvents.OnServerActivityBuyGoodsData { storeId = resp.targetRewardId, slotId = resp.targetItemId });
        }

        /// <summary>
        /// 领取7日登陆的操作
        /// </summary>
        /// <param name="day"></param>
        public void BegingerPickUpSevenDayLoginReward(int day)
        {
            net.RequestBegingerPickUpSevenDayLoginReward(day);
        }

        /// <summary>
        /// 领取7日登陆的操作
        /// </summary>
        /// <param name="resp"></param>
        public void HandleBegingerPickUpSevenDayLoginReward(BegingerPickUpSevenDayLoginRewardProtoBufResponse resp)
        {
            if (CaltariaUnityEventManager.CheckListener("OnBeginnerSevenDaySignGetReward"))
            {
                CaltariaUnityEventManager.Send("OnBeginnerSevenDaySignGetReward");
            }
            // Local data is not updated here; fresh seven-day info is requested from the server
            // instead.
            BegingerGetSevenDayLoginInfo();
        }

        /// <summary>
        /// 领取7日登陆奖励
        /// </summary>
        /// <param name="day"></param>
        public void BegingerFetchUpSevenDayLoginReward(int day)
        {
            net.RequestBegingerFetchUpSevenDayLoginReward(day);
        }

        /// <summary>
        /// No local change and no event; the only effect is a new request for seven-day info.
        /// </summary>
        public void HandleBegingerFetchUpSevenDayLoginReward(BegingerFetchUpSevenDayLoginRewardProtoBufResponse resp)
        {
            BegingerGetSevenDayLoginInfo();
        }

        /// <summary>
        /// 拉取7日登陆数据状况
        /// </summary>
        public void BegingerGetSevenDayLoginInfo()
        {
            net.RequestBegingerGetSevenDayLoginInfo();
        }

        /// <summary>
        /// 拉取7日登陆数据状况
        /// </summary>
        /// <param name="resp"></param>
        public void HandleBegingerGetSevenDayLoginInfo(BegingerGetSevenDayLoginInfoProtoBufResponse resp)
        {

        }
        #endregion


        #region "Request Callback4CallBack"
        /// <summary>
        /// 请求新手推图活动 基础数据
        /// </summary>
        /// <param name="callBack"></param>
        public void BegingerGetBeginnerRewardInfo4CallBack(Action<BegingerGetBeginnerRewardInfoProtoBufResponse> callBack)
        {
            // The reply is cast with `as`, so a reply of another type reaches Handle, the hook and
            // the callback as null. The order is fixed: cache and events first, then the hook,
            // then the caller.
            Action<IExtensible> action = (response) => {
                var resp = response as BegingerGetBeginnerRewardInfoProtoBufResponse;
                HandleBegingerGetBeginnerRewardInfo(resp);
                CustomHandleBegingerGetBeginnerRewardInfo(resp);
                if (callBack != null) callBack(resp);
            };
            net.RequestBegingerGetBeginnerRewardInfo4CallBack(action);
        }

        /// <summary>
        /// 留给用户扩展
        /// </summary>
        /// <param name="resp"></param>
        public void CustomHandleBegingerGetBeginnerRewardInfo(BegingerGetBeginnerRewardInfoProtoBufResponse resp) { }

        /// <summary>
        /// Same wrapper pattern; by the time the callback runs, the reward is already marked
        /// received in the cache.
        /// </summary>
        public void BegingerFetchBeginnerReward4CallBack(int targetRewardId, Action<BegingerFetchBeginnerRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (response) => {
                var resp = response as BegingerFetchBeginnerRewardProtoBufResponse;
                HandleBegingerFetchBeginnerReward(resp);
                CustomHandleBegingerFetchBeginnerReward(resp);
                if (callBack != null) callBack(resp);
            };
            net.RequestBegingerFetchBeginnerReward4CallBack(targetRewardId, action);
        }
        /// <summary>
        /// HandleBegingerFetchBeginnerReward 后 执行CustomHandle函数
        /// </summary>
        /// <param name="resp"></param>
        public void CustomHandleBegingerFetchBeginnerReward(BegingerFetchBeginnerRewardProtoBufResponse resp) { }

        /// <summary>
        /// Same wrapper pattern; the chest is marked received and the points event has already been
        /// sent when the callback runs.
        /// </summary>
        public void BegingerFetchBeginnerPointsReward4CallBack(int targetRewardId, Action<BegingerFetchBeginnerPointsRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (response) => {
                var resp = response as BegingerFetchBeginnerPointsRewardProtoBufResponse;
                HandleBegingerFetchBeginnerPointsReward(resp);
                CustomHandleBegingerFetchBeginnerPointsReward(resp);
                if (callBack != null) callBack(resp);
            };
            net.RequestBegingerFetchBeginnerPointsReward4CallBack(targetRewardId, action);
        }
        /// <summary>
        /// HandleBegingerFetchBeginnerPointsReward 后 执行CustomHandle函数
        /// </summary>
        /// <param name="resp"></param>
        public void CustomHandleBegingerFetchBeginnerPointsReward(BegingerFetchBeginnerPointsRewardProtoBufResponse resp) { }

        /// <summary>
        /// Same wrapper pattern; the bought-goods event has already been sent when the callback
        /// runs.
        /// </summary>
        public void BegingerBuyBeginnerUpGood4CallBack(int targetRewardId, int targetItemId, Action<BegingerBuyBeginnerUpGoodProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (response) => {
                var resp = response as BegingerBuyBeginnerUpGoodProtoBufResponse;
                HandleBegingerBuyBeginnerUpGood(resp);
                CustomHandleBegingerBuyBeginnerUpGood(resp);
                if (callBack != null) callBack(resp);
            };
            net.RequestBegingerBuyBeginnerUpGood4CallBack(targetRewardId, targetItemId, action);
        }
        /// <summary>
        /// HandleBegingerBuyBeginnerUpGood 后 执行CustomHandle函数
        /// </summary>
        /// <param name="resp"></param>
        public void CustomHandleBegingerBuyBeginnerUpGood(BegingerBuyBeginnerUpGoodProtoBufResponse resp) { }

        /// <summary>
        /// Same wrapper pattern; since Handle here sends another seven-day info request, the
        /// callback runs after that refresh request has been sent.
        /// </summary>
        public void BegingerPickUpSevenDayLoginReward4CallBack(int day, Action<BegingerPickUpSevenDayLoginRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (response) => {
                var resp = response as BegingerPickUpSevenDayLoginRewardProtoBufResponse;
                HandleBegingerPickUpSevenDayLoginReward(resp);
                CustomHandleBegingerPickUpSevenDayLoginReward(resp);
                if (callBack != null) callBack(resp);
            };
            net.RequestBegingerPickUpSevenDayLoginReward4CallBack(day, action);
        }
        /// <summary>
        /// HandleBegingerPickUpSevenDayLoginReward 后 执行CustomHandle函数
        /// </summary>
        /// <param name="resp"></param>
        public void CustomHandleBegingerPickUpSevenDayLoginReward(BegingerPickUpSevenDayLoginRewardProtoBufResponse resp) { }

        /// <summary>
        /// Same wrapper pattern; Handle here only re-requests seven-day info, so the reply itself
        /// changes no local data.
        /// </summary>
        public void BegingerFetchUpSevenDayLoginReward4CallBack(int day, Action<BegingerFetchUpSevenDayLoginRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (response) => {
                var resp = response as BegingerFetchUpSevenDayLoginRewardProtoBufResponse;
                HandleBegingerFetchUpSevenDayLoginReward(resp);
                CustomHandleBegingerFetchUpSevenDayLoginReward(resp);
                if (callBack != null) callBack(resp);
            };
            net.RequestBegingerFetchUpSevenDayLoginReward4CallBack(day, action);
        }
        /// <summary>
        /// HandleBegingerFetchUpSevenDayLoginReward 后 执行CustomHandle函数
        /// </summary>
        /// <param name="resp"></param>
        public void CustomHandleBegingerFetchUpSevenDayLoginReward(BegingerFetchUpSevenDayLoginRewardProtoBufResponse resp) { }

        /// <summary>
        /// Handle for this reply has an empty body, so only the custom hook and the caller's
        /// callback act on the response.
        /// </summary>
        public void BegingerGetSevenDayLoginInfo4CallBack(Action<BegingerGetSevenDayLoginInfoProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (response) => {
                var resp = response as BegingerGetSevenDayLoginInfoProtoBufResponse;
                HandleBegingerGetSevenDayLoginInfo(resp);
                CustomHandleBegingerGetSevenDayLoginInfo(resp);
                if (callBack != null) callBack(resp);
            };
            net.RequestBegingerGetSevenDayLoginInfo4CallBack(action);
        }
        /// <summary>
        /// HandleBegingerGetSevenDayLoginInfo 后 执行CustomHandle函数
        /// </summary>
        /// <param name="resp"></param>
        public void CustomHandleBegingerGetSevenDayLoginInfo(BegingerGetSevenDayLoginInfoProtoBufResponse resp) { }
        #endregion

        #region "Data Api"
        /// <summary>
        /// Both accessors pass straight through to the data center. The setter is private: only the
        /// reward-info handler replaces the object, while fetch and buy replies change it through
        /// its Set methods.
        /// </summary>
        public OpenServerActivitySeverData moduleCache
        {
            get
            {
                return dataCenter.GetOpenServerActivityInfo();
            }
            private set
            {
                dataCenter.SetOpenServerActivityInfo(value);
            }
        }

        /// <summary>
        /// Read-only here; this class never writes the seven-day info into the data center.
        /// </summary>
        public SevenDayLoginInfoV2 SevenDaySignInfo
        {
            get
            {
                return dataCenter.GetSevenDayLoginInfo();
            }
        }

        /// <summary>
        /// Replaced wholesale by the reward-info handler. GetRecordText searches it by itemId for
        /// per-item hints.
        /// </summary>
        public List<StartUpRecordStatus> StartUpRecordList
        {
            get
            {
                return dataCenter.GetStartUpRecordList();
            }
            set
            {
                dataCenter.SetStartUpRecordList(value);
            }
        }

        /// <summary>
        /// Replaced wholesale by the reward-info handler. GetRecordText falls back to it, searching
        /// by typeId.
        /// </summary>
        public List<StartUpTypeStatus> StartUpTypeList
        {
            get
            {
                return dataCenter.GetStartUpTypeList();
            }
            set
            {
                dataCenter.SetStartUpTypeList(value);
            }
        }

        /// <summary>
        /// Walks sevenDayReward in list order, and the first entry with isReceived equal to 2
        /// returns its day at once. Otherwise it keeps the largest day whose isReceived is not 1,
        /// starting from 1, which is also the result when the info is null or empty. Example:
        /// entries (day 1, 1), (2, 1), (3, 0), (4, 0) give 4, but adding (3, 2) before day 4
        /// returns 3.
        /// </summary>
        public int GetToday()
        {
            int unReceiveDay = 1;
            SevenDayLoginInfoV2 aInfo = SevenDaySignInfo;
            if (aInfo != null)
            {
                for (int i = 0; i < aInfo.sevenDayReward.Count; i++)
                {
                    DayRewardV2 aReward = aInfo.sevenDayReward[i];
                    if (aReward.isReceived == 2)//进度=完成当日任务
                    {
                        return aReward.day;
                    }
                    else if(aReward.isReceived != 1 && aReward.day > unReceiveDay)
                    {
                        unReceiveDay = aReward.day;
                    }
                }
            }
            return unReceiveDay;
        }

        /// <summary>
        /// Looks up the loading-reward row whose id equals GetToday's result and returns its txt,
        /// or an empty string when no row is found.
        /// </summary>
        public string GetTomorrowTips()
        {
            int day = GetToday();
            TnewerrewardNewerloadingreward4Proto anReward = TnewerrewardNewerloadingreward4ProtoArrayCsvHelper.GetById(day);
            if (anReward != null)
            {
                return anReward.txt;
            }
            return string.Empty;
        }

        #endregion
    }
}
