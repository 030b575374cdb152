/*
 * A global singleton that sends open-server activity requests through OpenServerActivityNet and
 * applies their responses. Each Handle method writes into the activity data center and then
 * broadcasts a named event through CaltariaUnityEventManager. The full info response is reshaped
 * into an OpenServerActivitySeverData plus config and status lists. The reward, chest and purchase
 * handlers only mark one entry on whatever ActivityData the data center already holds, so they
 * rely on an earlier info response. OpenServerUtil builds view data from CSV tables and from the
 * condition configs and status lists read back through this manager's instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.ServerOpenActivity;
using net.telderix.gecaoshoulie.mgameproto.startup;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

namespace Telderix.UI
{

    /// <summary>
    /// Every request method uses the net helper created in Init, so none of them may run before
    /// Init.
    /// </summary>
    public  class OpenServerActivityManager : GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>
    {
        #region Data Field

        /// <summary>
        /// Assigned once in Init and not replaced afterwards.
        /// </summary>
        private OpenServerActivityNet net;

        #endregion

        #region Unity

        /// <summary>
        /// Looked up from DataCenterManager on every access rather than cached, so all the Data
        /// Center properties below read and write whatever store it returns at that moment.
        /// </summary>
        private OpenServerActivityDataCener dataCenter
        {
            get { return DataCenterManager.Instance.GetOpenServerActivityDataCenter(); }
        }
        protected override void Init()
        {
            base.Init();
            net = new OpenServerActivityNet();
        }

        #endregion

        #region Net Function

        public void StartUpGetStartUpRewardInfo()
        {
            net.RequestStartUpGetStartUpRewardInfo();
        }

        /// <summary>
        /// The three day lists are parallel: entry i of startUpOpenRewardDay pairs with entry i of
        /// startUpStartDays and startUpEndDays. For example, days [1,2] with starts [s1,s2] give
        /// startTime [(1,s1),(2,s2)]. The start and end lists are indexed by the day list's
        /// positions, so they need at least as many entries.
        /// </summary>
        public void HandleStartUpGetStartUpRewardInfo(StartUpGetStartUpRewardInfoProtoBufResponse resp)
        {
            // Lists of pairs keyed by day rather than dictionaries, so a repeated day yields two
            // entries instead of an exception.
            List<KeyValuePair<int, long>> startTimeDictList = new List<KeyValuePair<int, long>>();
            List<KeyValuePair<int, long>> endTimeDictList = new List<KeyValuePair<int, long>>();
            for (int i = 0; i < resp.startUpOpenRewardDay.Count; i++)
            {
                int day = resp.startUpOpenRewardDay[i];
                startTimeDictList.Add(new KeyValuePair<int, long>(day, resp.startUpStartDays[i]));
                endTimeDictList.Add(new KeyValuePair<int, long>(day, resp.startUpEndDays[i]));
            }

            // A fresh snapshot replaces ActivityData as a whole, so received and bought marks set
            // by earlier handlers give way to the server's lists.
            OpenServerActivitySeverData severData = new OpenServerActivitySeverData();
            severData.point = resp.startUpPoints;
            severData.receivableRewards = resp.startUpAvailableRewards;
            severData.receivedRewards = resp.startUpFetchedRewards;
            severData.receivedBoxRewards = resp.startUpFetchedPointsRewards;
            severData.days = resp.startUpOpenRewardDay.ToArray();
            severData.startTime = startTimeDictList.ToArray();
            severData.endTime = endTimeDictList.ToArray();
            severData.storeInfos = resp.shopItemInfo;
            ActivityData = severData;

            // Stored as received; OpenServerUtil reads ConditionConfigs and the two status lists
            // back through the properties below.
            DayConfigs = resp.openDayConfigs;
            ConditionConfigs = resp.ActivityConditionConfig;
            StartUpRecordList = resp.finishStatus;
            StartUpTypeList = resp.typeFinishStatus;

            // Sent only after every field is stored, so listeners read a complete snapshot.
            CaltariaUnityEventManager.Send("OnGetServerActivityBaseData");

        }

        public void StartUpFetchStartUpReward(int targetRewardId)
        {
            net.RequestStartUpFetchStartUpReward(targetRewardId);
        }

        /// <summary>
        /// Updates only the stored snapshot for targetRewardId and notifies listeners; no new info
        /// request is made.
        /// </summary>
        public void HandleStartUpFetchStartUpReward(StartUpFetchStartUpRewardProtoBufResponse resp)
        {
            ActivityData.SetReceivedItem(resp.targetRewardId);
            CaltariaUnityEventManager.Send("OnServerActivityReceiveReward");
        }

        public void StartUpFetchStartUpPointsReward(int targetRewardId)
        {
            net.RequestStartUpFetchStartUpPointsReward(targetRewardId);
        }

        /// <summary>
        /// Marks one points chest as received on the stored snapshot, then raises the point-update
        /// event.
        /// </summary>
        public void HandleStartUpFetchStartUpPointsReward(StartUpFetchStartUpPointsRewardProtoBufResponse resp)
        {
            ActivityData.SetReceivedChestReward(resp.targetRewardId);
            CaltariaUnityEventManager.Send("OnServerActivityPointUpdate");
        }

        /// <summary>
        /// Only sends the request; local state changes only when a buy response is handled.
        /// </summary>
        public void StartUpBuyStartUpGood(int targetRewardId,int targetItemId)
        {
            this.net.RequestStartUpBuyStartUpGood(targetRewardId, targetItemId);
        }

        /// <summary>
        /// Unlike the other handlers, this event carries a payload naming the store
        /// (targetRewardId) and slot (targetItemId), so listeners can refresh a single slot.
        /// </summary>
        public void HandleStartUpBuyStartUpGood(StartUpBuyStartUpGoodProtoBufResponse resp)
        {
            ActivityData.SetBoughtItem(resp.targetRewardId, resp.targetItemId);
            CaltariaUnityEventManager.Send("OnServerOpenActivityBuyGoods",
                new OpenServerActivityEvents.OnServerActivityBuyGoodsData()
                {
                    storeId = resp.targetRewardId,
                    slotId = resp.targetItemId
                });
        }

        /// <summary>
        /// The response is cast with as, so a response of another type reaches both handlers and
        /// callBack as null. Order matters: the shared Handle runs first so the data center is
        /// updated, then the Custom hook, then callBack, which therefore sees already refreshed
        /// state.
        /// </summary>
        public void StartUpGetStartUpRewardInfo4CallBack(Action<StartUpGetStartUpRewardInfoProtoBufResponse> callBack)
        {
            Action<IExtensible> okCallBack = response =>
            {
                var resp = response as StartUpGetStartUpRewardInfoProtoBufResponse;

                HandleStartUpGetStartUpRewardInfo(resp);

                CustomHandleStartUpGetStartUpRewardInfo(resp);

                if (callBack != null)
                {
                    callBack(resp);
                }
            };

            this.net.RequestStartUpGetStartUpRewardInfo4CallBack(okCallBack);
        }

        /// <summary>
        /// Empty hook that runs after the shared handler and before the caller's callback.
        /// </summary>
        private void CustomHandleStartUpGetStartUpRewardInfo(StartUpGetStartUpRewardInfoProtoBufResponse resp)
        {
            //这里添写自定义的回调,这些自定义回调自己手动维护,协议重生成的时候不会覆盖!
        }

        /// <summary>
        /// Same sequence as the info variant: shared handler, hook, then the optional callback.
        /// </summary>
        public void StartUpFetchStartUpReward4CallBack(int targetRewardId, Action<StartUpFetchStartUpRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> okCallBack = response =>
            {
                var resp = response as StartUpFetchStartUpRewardProtoBufResponse;

                HandleStartUpFetchStartUpReward(resp);

                CustomHandleStartUpFetchStartUpReward(resp);

                if (callBack != null)
                {
                    callBack(resp);
                }
            };

            this.net.RequestStartUpFetchStartUpReward4CallBack(targetRewardId, okCallBack);
        }

        /// <summary>
        /// Empty hook between the shared handler and the caller's callback.
        /// </summary>
        private void CustomHandleStartUpFetchStartUpReward(StartUpFetchStartUpRewardProtoBufResponse resp)
        {
            //这里添写自定义的回调,这些自定义回调自己手动维护,协议重生成的时候不会覆盖!
        }

        /// <summary>
        /// Same sequence: the chest is marked and the event raised before the hook and callback
        /// run.
        /// </summary>
        public void StartUpFetchStartUpPointsReward4CallBack(int targetRewardId, Action<StartUpFetchStartUpPointsRewardProtoBufResponse> callBack)
        {
            Action<IExtensible> okCallBack = response =>
            {
                var resp = response as StartUpFetchStartUpPointsRewardProtoBufResponse;

                HandleStartUpFetchStartUpPointsReward(resp);

                CustomHandleStartUpFetchStartUpPointsReward(resp);

                if (callBack != null)
                {
                    callBack(resp);
                }
            };

            this.net.RequestStartUpFetchStartUpPointsReward4CallBack(targetRewardId, okCallBack);
        }

        /// <summary>
        /// Empty hook between the shared handler and the caller's callback.
        /// </summary>
        private void CustomHandleStartUpFetchStartUpPointsReward(StartUpFetchStartUpPointsRewardProtoBufResponse resp)
        {
            //这里添写自定义的回调,这些自定义回调自己手动维护,协议重生成的时候不会覆盖!
        }

        /// <summary>
        /// Same sequence: the purchase is recorded and the slot event sent before the hook and
        /// callback run.
        /// </summary>
        public void StartUpBuyStartUpGood4CallBack(int targetRewardId, int targetItemId, Action<StartUpBuyStartUpGoodProtoBufResponse> callBack)
        {
            Action<IExtensible> okCallBack = response =>
            {
                var resp = response as StartUpBuyStartUpGoodProtoBufResponse;

                HandleStartUpBuyStartUpGood(resp);

                CustomHandleStartUpBuyStartUpGood(resp);

                if (callBack != null)
                {
                    callBack(resp);
                }
            };

            this.net.RequestStartUpBuyStartUpGood4CallBack(targetRewardId, targetItemId, okCallBack);
        }

        /// <summary>
        /// Empty hook between the shared handler and the caller's callback.
        /// </summary>
        private void CustomHandleStartUpBuyStartUpGood(StartUpBuyStartUpGoodProtoBufResponse resp)
        {
            //这里添写自定义的回调,这些自定义回调自己手动维护,协议重生成的时候不会覆盖!
        }

        #endregion

        #region Data Center

        public string ActivityName
        {
            get { return dataCenter.GetActivityName(); }
        }

        /// <summary>
        /// State lives in the data center, not in this manager; the getter and setter only forward.
        /// </summary>
        public OpenServerActivitySeverData ActivityData
        {
            get { return dataCenter.GetActivityData(); }
            set { dataCenter.SetActivityData(value); }
        }

        /// <summary>
        /// Visible only in this class; OpenServerUtil.GetUnlockLabelTypeByDay takes its day data
        /// from a CSV table rather than from here.
        /// </summary>
        List<ToperateactivityActivityopen4Proto> DayConfigs
        {
            get { return dataCenter.GetDayConfigs(); }
            set { dataCenter.SetDayConfigs(value); }
        }

        public List<ToperateactivityActivitycondition4Proto> ConditionConfigs
        {
            get { return dataCenter.GetConditionConfigs(); }
            set { dataCenter.SetConditionConfigs(value); }
        }

        public List<StartUpRecordStatus> StartUpRecordList
        {
            get { return dataCenter.GetStartUpRecordList(); }
            set { dataCenter.SetStartUpRecordList(value); }
        }

        public List<StartUpTypeStatus> StartUpTypeList
        {
            get { return dataCenter.GetStartUpTypeList(); }
            set { dataCenter.SetStartUpTypeList(value); }
        }

        #endregion
    }

    /// <summary>
    /// Condition lookups go through GetConditionConfigById, which searches the server-sent
    /// ConditionConfigs, while chest and day data come from CSV tables.
    /// </summary>
    public static class OpenServerUtil
    {
        /// <summary>
        /// Uses the lookup result directly, so an id absent from ConditionConfigs raises
        /// NullReferenceException; GetRewards instead skips missing ids.
        /// </summary>
        public static int GetPoint(int id)
        {
            ToperateactivityActivitycondition4Proto temp = GetConditionConfigById(id);
            return temp.integral;
        }

        /// <summary>
        /// Linear scan keeping the rows whose day equals the argument; each row's conditionId
        /// string becomes an int array through StringUtil.ToInt32Array. A day with no rows gives an
        /// empty array.
        /// </summary>
        public static ServerOpenActivityData[] GetUnlockLabelTypeByDay(int day)
        {
            var dayConfigs = ToperateactivityNewserveractivity4ProtoArrayCsvHelper.GetList();
            List<ServerOpenActivityData> result = new List<ServerOpenActivityData>();
            for (int i = 0; i < dayConfigs.Count; i++)
            {
                var conditionId = dayConfigs[i];
                if (conditionId.day == day)
                {
                    result.Add(new ServerOpenActivityData()
                    {
                        labelType = conditionId.labelType,
                        conditionIds = StringUtil.ToInt32Array(conditionId.conditionId)
                    });
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Output keeps the order of ids but drops ids with no condition config, so it can be
        /// shorter than the input. desc joins the config text with the status hint from
        /// GetRecordText.
        /// </summary>
        public static ServerOpenActivityCellData[] GetRewards(int[] ids)
        {
            List<ServerOpenActivityCellData> result = new List<ServerOpenActivityCellData>();

            for (int i = 0; i < ids.Length; i++)
            {
                int id = ids[i];
                ToperateactivityActivitycondition4Proto temp = GetConditionConfigById(id);
                if (temp != null)
                {
                    var actData = new ServerOpenActivityCellData()
                    {
                        id = id,
                        desc = temp.txt + GetRecordText(id, temp.conditionType),
                        rewards =
                            GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(
                                temp.itemReward),
                        point = temp.integral,
                    };
                    result.Add(actData);
                }

            }
            return result.ToArray();
        }

        /// <summary>
        /// Each condition's typeParam parses to rows of six ints: goods id, currency type, price,
        /// item id, count and buy limit. For example, row [5,1,100,2001,3,2] yields goods 5 costing
        /// 100 in currency 1 for 3 of item 2001, buyable twice, under storeId equal to the
        /// condition id. Rows of any other length are logged and skipped.
        /// </summary>
        public static OpenServerActivityGoods[] GetStoreGoodses(int[] ids)
        {
            List<OpenServerActivityGoods> result = new List<OpenServerActivityGoods>();

            for (int i = 0; i < ids.Length; i++)
            {
                int conditionId = ids[i];
                ToperateactivityActivitycondition4Proto temp = GetConditionConfigById(conditionId);

                int[][] array2D = StringUtil.ToInt32Array2d(temp.typeParam);
                // For a jagged array GetLength(0) is the number of rows, the same as Length.
                int lenth = array2D.GetLength(0);
                for (int j = 0; j < lenth; j++)
                {
                    var array = array2D[j];
                    if (array.Length != 6)
                    {
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogErrorFormat("Activitycondition|id == {0} config error  the array.Length ={1} and The length must == 6", conditionId, array.Length);
                        continue;
                    }

                    // sellOut always starts false here; the config carries no sold-out state.
                    var goods = new Goods()
                    {
                        id = array[0],
                        currencyType = (CurrencyType) array[1],
                        price = array[2],
                        itemId = array[3],
                        count = array[4],
                        sellOut = false
                    };
                    result.Add(new OpenServerActivityGoods()
                    {
                        goods = goods,
                        buyLimitTimes = array[5],
                        storeId = conditionId,
                    });
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// One chest per CSV row in table order; requirePoint is taken from the row's active
        /// column.
        /// </summary>
        public static OpenServerActivityChest[] GetChestInfo()
        {
            var chestInfos = ToperateactivityNewserverintegral4ProtoArrayCsvHelper.GetList();
            var chests = new OpenServerActivityChest[chestInfos.Count];
            for (int i = 0; i < chestInfos.Count; i++)
            {
                ToperateactivityNewserverintegral4Proto temp = chestInfos[i];
                chests[i] = new OpenServerActivityChest()
                {
                    id = temp.id,
                    requirePoint = temp.active,
                    rewards =
                        GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(temp.itemReward)
                };
            }

            // LINQ ToArray on an array returns a new copy of it.
            return chests.ToArray();
        }

        /// <summary>
        /// Reads the chest row by id from the CSV table, not from server data.
        /// </summary>
        public static List<RewardEntity> GetChestReward(int id)
        {
            ToperateactivityNewserverintegral4Proto temp = ToperateactivityNewserverintegral4ProtoArrayCsvHelper.GetById(id);

            return GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(temp.itemReward);
        }

        public static string GetJumpLink(int id)
        {
            ToperateactivityActivitycondition4Proto temp = GetConditionConfigById(id);
            return temp.url;
        }

        /// <summary>
        /// List.Find returns the first match or null, so a duplicated conditionId resolves to its
        /// earliest entry, and each caller decides whether to handle null.
        /// </summary>
        static ToperateactivityActivitycondition4Proto GetConditionConfigById(int id)
        {
            var conditionConfigs = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.ConditionConfigs;
            return conditionConfigs.Find(temp0 => temp0.conditionId == id);
        }

        /// <summary>
        /// The per-item status takes priority over the per-type status: the hint for itemId in
        /// StartUpRecordList if found, else the hint for typeId in StartUpTypeList, else an empty
        /// string. GetRewards passes the condition id as itemId.
        /// </summary>
        private static string GetRecordText(int itemId,int typeId)
        {
            var startUpRecord = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.StartUpRecordList;
            StartUpRecordStatus temp1 = startUpRecord.Find(temp0 => temp0.itemId == itemId);
            if(temp1!=null) return temp1.showHint;

            var startUpType = GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.StartUpTypeList;
            StartUpTypeStatus temp2 = startUpType.Find(temp0 => temp0.typeId == typeId);
            if(temp2!=null) return temp2.showHint;
            return string.Empty;
        }
    }
}
