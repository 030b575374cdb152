/*
 * Acts as the client-side hub for in-game activities. It answers UI questions by combining the
 * activity data center with config table helpers and player managers. Requests go out through an
 * ActivityNet object, and a few Handle methods raise events through CaltariaUnityEventManager.
 * Many activity entries carry a byte payload, and protobuf-net decodes that payload afresh on
 * every query; nothing decoded is cached. Init must run before any request, because it creates the
 * network object and immediately asks for the available activity list. GetLoginNoticeStatus fills
 * a list that GetLoginNoticeConfig later returns, so the two must be called in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.timelimitdiscount;
using net.telderix.utils;
using ProtoBuf;
using UnityEngine;
using Telderix.GameGuide;
using Telderix.ElnolinUsdk;
using Telderix.QuaveLorSdk;
using Telderix.UI.RedPoint;

namespace Telderix.UI
{
    /// <summary>
    /// Init below is the setup hook of the singleton base named in this declaration. The
    /// per-instance state is the network object, the guide registration flag and the login notice
    /// list.
    /// </summary>
    public class ActivityManager : GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>
    {
        /// <summary>
        /// Created in Init. Every Request call in this class goes through it, so calling one before
        /// Init has run would dereference null.
        /// </summary>
        Telderix.Net.ActivityNet net;

        public bool ActiveRewardGetRedPoint;

        /// <summary>
        /// Guards RegisterGuideListener so the guide-completion listener is added at most once. It
        /// is set only when a listener is actually added, not merely when the method is called.
        /// </summary>
        bool isRegistered;

        /// <summary>
        /// Fetched from DataCenterManager on every access rather than stored. Each read therefore
        /// sees whatever activity data center the manager returns at that moment.
        /// </summary>
        ActivityDataCenter dataCenter
        {
            get
            {
                return DataCenterManager.Instance.GetActivityDataCenter();
            }
        }

        protected override void Init()
        {
            // The base setup runs first; then the network object is built before the first request
            // needs it.
            base.Init();
            net = new ActivityNet();
            // The first server request is sent as soon as the network object exists.
            // HandleActivitygetAvailableActivityList does nothing with the response itself.
            ActivitygetAvailableActivityList();
        }

        #region 首冲活动

        /// <summary>
        /// A plain settable flag with no derivation; nothing in this class sets it.
        /// GetLoginNoticeStatus reads it for rows whose condition is shouchong.
        /// </summary>
        public bool FirstRechargeIsOpen
        {
            get;
            set;
        }
        #endregion


        #region 七日登陆

        /// <summary>
        /// Open exactly when the data center holds an entry of activity type 15. The lookup runs on
        /// every read, so the value follows the latest activity data.
        /// </summary>
        public bool SevenDayActivityIsOpen
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(15);
                return info != null;
            }
        }

        #endregion


        #region 成长基金

        /// <summary>
        /// True only when grow fund info exists and its isBuyed field equals 1; a missing record
        /// counts as not bought.
        /// </summary>
        public bool GrowFundIsBuyed
        {
            get
            {
                GrowFundInfo info = dataCenter.GetGrowFundInfo();
                return info != null && info.isBuyed == 1;
            }
        }

        #endregion



        #region 单服冲刺


        /// <summary>
        /// This flag and the two after it are plain settable values with no logic here. Of the
        /// three, only BeginnerSevenDayActivityIsOpen is read in this class, by
        /// GetLoginNoticeStatus.
        /// </summary>
        public bool ServerOpenActivityIsOpen
        {
            get;
            set;
        }


        #endregion


        #region 新服单服冲刺


        public bool BeginnerServerOpenActivityIsOpen
        {
            get;
            set;
        }

        #endregion

        #region 新服七登


        /// <summary>
        /// GetLoginNoticeStatus drops xinshouqitian rows while this flag is false.
        /// </summary>
        public bool BeginnerSevenDayActivityIsOpen
        {
            get;
            set;
        }

        #endregion


        #region 限时招募

        /// <summary>
        /// Checks activity type 17, the same type value that
        /// HandleActivityfetchAvailableActivityReward routes to the OnTimeLimitLotteryResult event.
        /// </summary>
        public bool TimeLimitLotteryIsOpen
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(17);
                return info != null;
            }
        }

        #endregion

        #region 投资福利

        /// <summary>
        /// Checks activity type 20; the investment red point instead reads
        /// GetInvestRewardActivityInfo.
        /// </summary>
        public bool TouZiFuLiIsOpen
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(20);
                return info != null;
            }
        }

        #endregion



        #region 限时折扣

        /// <summary>
        /// Needs both a discount record and a server time strictly before its endTime, so it
        /// reports closed at endTime exactly. TryActiveTimeLimitDiscountActivity relies on this to
        /// avoid reopening a discount that is still running.
        /// </summary>
        public bool TimeLimitDiscountIsOpen
        {
            get
            {
                PlayerTimeLimitDiscount info = GetPlayerTimeLimitDiscountInfo();
                return info != null && TimeUtil.serverTime < info.endTime;
            }
        }

        #endregion


        #region 测试补偿
        /// <summary>
        /// The status comes straight from the data center; the amounts are read separately through
        /// GetTestPayCompensation.
        /// </summary>
        public bool TestPayRewardIsAvaliable
        {
            get
            {
                return dataCenter.GetTestPayCompensationStatus();
            }
        }
        #endregion


        #region 战力冲刺


        /// <summary>
        /// Short-circuits over four checks in the order 18, 19, 24, 25 and returns true as soon as
        /// any of those activity types has an entry. GetZhanLiChongCiBtnName walks the same order
        /// to pick a label.
        /// </summary>
        public bool ZhanLiChongCiIsAvailable
        {
            get
            {
                if (ZhanLiBiPinIsAvailable)
                {
                    return true;
                }

                if (DengJiBiPinIsAvailable)
                {
                    return true;
                }

                if (ZhanLiLiBaoIsAvailable)
                {
                    return true;
                }

                if (DengJiLiBaoIsAvailable)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// These four properties each test a single activity type: 18, 19, 24 and 25 respectively.
        /// </summary>
        public bool ZhanLiBiPinIsAvailable
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(18);
                return info != null;
            }
        }
        public bool DengJiBiPinIsAvailable
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(19);
                return info != null;
            }
        }

        /// <summary>
        /// Type 24 is also the type whose payload GetZhanLiLiBaoList and GetZhanLiLiBaoRedPoint
        /// decode as FightValueRewardInfoV2.
        /// </summary>
        public bool ZhanLiLiBaoIsAvailable
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(24);
                return info != null;
            }
        }

        /// <summary>
        /// Type 25 is likewise the one decoded as LevelRewardInfoV2 by GetDengJiLiBaoList and
        /// GetDengJiLiBaoRedPoint.
        /// </summary>
        public bool DengJiLiBaoIsAvailable
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(25);
                return info != null;
            }
        }

        #endregion


        #region 充值返利

        /// <summary>
        /// Private, and used only by GetLoginNoticeStatus for the chongzhifanli condition. Type 1
        /// is also the type ChongZhiYouLiRedPointStatus reads.
        /// </summary>
        bool ChongZhiFanLiIsAvailable
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(1);
                return info != null;
            }
        }

        #endregion


        #region 招财金宝
        public bool ZhaoCaiJinBaoIsAvailable
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(22);
                if (info == null)
                {
                    return false;
                }

                // Unlike the other type checks, an entry alone is not enough. Its
                // activityObjectByte payload is decoded as OneArmedBanditInfoV2 on every read, and
                // the activity counts only if configArray has at least one element.
                var stream = new System.IO.MemoryStream(info.activityObjectByte);
                var responseObj = Serializer.Deserialize<OneArmedBanditInfoV2>(stream);
                return responseObj.configArray.Count > 0;
            }
        }

        #endregion


        #region 特殊活动

        /// <summary>
        /// Type 26 is also the source for GetChongZhiFanXianBtnName and GetChongZhiFanXianInfo.
        /// </summary>
        public bool TeShuHuoDongIsAvailable
        {
            get
            {
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(26);

                return info != null;
            }
        }

        #endregion

        #region 首冲大礼包
        public void ActivityFirstCharge(int targetReward)
        {
            // Sends only the chosen reward tier; the reply's content is not read anywhere in this
            // class.
            net.RequestActivityFirstCharge(targetReward);
        }

        public void HandleActivityFirstCharge(ActivityFirstChargeProtoBufResponse resp)
        {
            // The response is not read; only the parameterless OnGetFirstRechargeReward event is
            // raised.
            CaltariaUnityEventManager.Send("OnGetFirstRechargeReward");
        }
        #endregion

        #region 首冲获取详细信息
        public void ActivityGetFirstChargeList()
        {
            net.RequestActivityGetFirstChargeList();
        }

        public void HandleActivityGetFirstChargeList(ActivityGetFirstChargeListProtoBufResponse resp)
        {
            // The whole response is forwarded unchanged to OnGetFirstRechargeInfo listeners.
            CaltariaUnityEventManager.Send<ActivityGetFirstChargeListProtoBufResponse>("OnGetFirstRechargeInfo", resp);
        }

        public List<RewardEntity> GetFirstRechargeInfo(int chargeId)
        {
            // Starts as an empty list, so an unknown chargeId yields an empty list rather than
            // null.
            List<RewardEntity> rewardList = new List<RewardEntity>();

            var first_pay = TfirstpayFirstpay4ProtoArrayCsvHelper.GetById(chargeId);
            if (first_pay != null)
            {
                rewardList = PackageManager.Instance.GetRewardInfos(first_pay.itemReward);
            }

            return rewardList;
        }
        #endregion

        #region 成长基金
        public void ActivityGetGrowFundInfo()
        {
            net.RequestActivityGetGrowFundInfo();
        }

        public void HandleActivityGetGrowFundInfo(ActivityGetGrowFundInfoProtoBufResponse resp)
        {
        }

        public void ActivityPickUpGrowFundReward(int rewardLevel)
        {
            net.RequestActivityPickUpGrowFundReward(rewardLevel);
        }

        public void HandleActivityPickUpGrowFundReward(ActivityPickUpGrowFundRewardProtoBufResponse resp)
        {
        }

        public void ActivityBuyGrowFund()
        {
            net.RequestActivityBuyGrowFund();
        }

        public void HandleActivityBuyGrowFund(ActivityBuyGrowFundProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Finds the config row whose keyName is growth_fund_vip_level and parses its valueStr. If
        /// the text is not an integer, TryParse leaves vip at 0.
        /// </summary>
        public int GetGrowFundOpenVipLevel()
        {
            TcommCommconf4Proto config = TcommCommconf4ProtoArrayCsvHelper.GetBy(item => item.keyName == "growth_fund_vip_level");
            int vip = 0;
            int.TryParse(config.valueStr, out vip);
            return vip;
        }

        /// <summary>
        /// Same lookup pattern with the growth_fund_price key. Unparsable text gives a price of 0.
        /// </summary>
        public int GetGrowFundCost()
        {
            TcommCommconf4Proto config = TcommCommconf4ProtoArrayCsvHelper.GetBy(item => item.keyName == "growth_fund_price");
            int price = 0;
            int.TryParse(config.valueStr, out price);
            return price;
        }

        public List<KeyValuePair<int, long>> GetGrowFundRewardListForShow()
        {
            List<ToperateactivityGrowthfund4Proto> configList = ToperateactivityGrowthfund4ProtoArrayCsvHelper.GetList();
            // The levels at which a running total is reported. They must appear in configList in
            // this same ascending order, because index only advances on a match; if one level is
            // absent, no later level can be emitted.
            int[] arrayForShow = new int[] { 30, 40, 50, 60, 70 };
            int index = 0;
            List<KeyValuePair<int, long>> outputList = new List<KeyValuePair<int, long>>();
            // A cumulative sum of the first reward's itemCount over every config row reached so
            // far, not only the shown levels.
            long totalValue = 0;
            for (int i = 0; i < configList.Count; i++)
            {
                ToperateactivityGrowthfund4Proto config = configList[i];
                int level = config.level;
                List<RewardEntity> rewardList = PackageManager.Instance.GetRewardInfos(config.itemReward);
                if (rewardList.Count > 0)
                {
                    totalValue += rewardList[0].itemCount;
                }

                // For example, rows at levels 10, 20 and 30 with first-reward counts 100, 200 and
                // 300 reach totalValue 600 at level 30, so (30, 600) is added and index moves on
                // to expect 40. Rows with no rewards add nothing to the total but can still match.
                if (index > -1 && index < arrayForShow.Length && level == arrayForShow[index])
                {
                    outputList.Add(new KeyValuePair<int, long>(level, totalValue));
                    index++;
                }
            }

            return outputList;
        }

        public GrowthFundData[] GetGrowthFundRewards()
        {
            // Builds one entry per grow fund row in table order, pairing the required level with
            // that row's own rewards. These are per-row rewards, not the running totals of the
            // show list above.
            List<ToperateactivityGrowthfund4Proto> configList = ToperateactivityGrowthfund4ProtoArrayCsvHelper.GetList();
            GrowthFundData[] dataEntities = new GrowthFundData[configList.Count];
            for (int i = 0; i < dataEntities.Length; i++)
            {
                ToperateactivityGrowthfund4Proto config = configList[i];
                dataEntities[i] = new GrowthFundData
                {
                    rewards = PackageManager.Instance.GetRewardInfos(config.itemReward),
                    requireLevel = config.level,
                };
            }

            return dataEntities;
        }

        public GrowFundInfo GetGrowFundInfo()
        {
            // The raw info comes from the data center; GrowFundIsBuyed applies the isBuyed == 1
            // rule to the same object.
            return dataCenter.GetGrowFundInfo();
        }
        #endregion

        #region 月卡
        public void ActivityGetMonthCardInfo()
        {
            // This request and the pickup request below go through the network object; their
            // Handle methods leave the response unread.
            net.RequestActivityGetMonthCardInfo();
        }

        public void HandleActivityGetMonthCardInfo(ActivityGetMonthCardInfoProtoBufResponse resp)
        {
        }

        public void ActivityPickUpMonthCardInfoReward(int pickUpTpye)
        {
            net.RequestActivityPickUpMonthCardInfoReward(pickUpTpye);
        }

        public void HandleActivityPickUpMonthCardInfoReward(ActivityPickUpMonthCardInfoRewardProtoBufResponse resp)
        {
        }

        public MonthCardData GetMonthCardInfos(int id)
        {
            // Joins the card row to its pay row by payId. The card id passed in is the table key,
            // while the returned id field is the card's cardType.
            ToperateactivityMouthcard4Proto cardConfig = ToperateactivityMouthcard4ProtoArrayCsvHelper.GetById(id);
            TpayIosiapitem4Proto payConfig = TpayIosiapitem4ProtoArrayCsvHelper.GetById(cardConfig.payId);
            // The price starts as the pay row's description text. It is replaced by the store
            // product's price only when IsAndroidForOversea is true and an entity exists for that
            // payId.
            string price = payConfig.productPriceDesc;
            if (ElnolinUsdkManager.Instance.IsAndroidForOversea() == true)
            {
                ElnolinGoogleProductEntity elnolinEntity = IAPManager.Instance.GetElnolinGoogleProductEntity(cardConfig.payId);
                if (elnolinEntity != null)
                {
                    price = elnolinEntity.price;
                }
            }

            // A continueTime at or above 99999999 is reported as -1 days; any smaller value passes
            // through unchanged.
            int continueTime = cardConfig.continueTime >= 99999999 ? -1 : cardConfig.continueTime;

            // itemReward is parsed into an int array and needs at least two elements. For an array
            // [a, b], rewardBefore becomes currency a with amount b. The second pair is always
            // Diamond with the pay row's itemBuyCount.
            int[] rewardIds = StringUtil.ToInt32Array(cardConfig.itemReward);

            MonthCardData entity = new MonthCardData
            {
                days = continueTime,
                id = cardConfig.cardType,
                rewardBefore = new KeyValuePair<CurrencyType, int>((CurrencyType)rewardIds[0], rewardIds[1]),
                reward = new KeyValuePair<CurrencyType, int>(CurrencyType.Diamond, payConfig.itemBuyCount),
                price = price
            };

            return entity;
        }

        public DoubleCardData GetDoubleCardInfo(int id)
        {
            // Reads the same card table but only converts itemReward through PackageManager, with
            // no price or duration.
            ToperateactivityMouthcard4Proto cardConfig = ToperateactivityMouthcard4ProtoArrayCsvHelper.GetById(id);
            DoubleCardData data = new DoubleCardData
            {
                rewardEntities = PackageManager.Instance.GetRewardInfos(cardConfig.itemReward)
            };
            return data;
        }

        public bool GetMonthCardStatus()
        {
            return false;
        }

        public bool GetPermanentCardStatus()
        {
            // True only if month card info exists and its isPermanentCard field equals 1.
            MonthCardInfo info = this.dataCenter.GetMonthCardInfo();
            if (info != null)
            {
                return info.isPermanentCard == 1;
            }

            return false;
        }

        public MonthCardInfo GetMonthCardInfo()
        {
            return dataCenter.GetMonthCardInfo();
        }
        #endregion


        #region 登陆公告
        public bool GetLoginNoticeStatus()
        {
            // Rebuilds noticeList from scratch on every call. GetLoginNoticeConfig therefore
            // returns whatever the most recent call produced, or an empty list before the first
            // call.
            List<TloadingpopupwindowLoadingpopupwindow4Proto> config = TloadingpopupwindowLoadingpopupwindow4ProtoArrayCsvHelper.GetList();
            noticeList.Clear();
            GamePlayerInfoManager playerInfo = GamePlayerInfoManager.Instance;
            for (int i = 0; i < config.Count; i++)
            {
                TloadingpopupwindowLoadingpopupwindow4Proto item = config[i];
                // Rows whose guideId has not been completed are skipped before any condition is
                // checked.
                if (!GameGuideManager.Instance.HasGuideDone(item.guideId))
                {
                    continue;
                }
                // For qiandao, chengzhangjijin and yueka, a row is dropped when the matching
                // player status is already true. For xinshouqitian, shouchong and chongzhifanli, a
                // row is dropped when the related activity flag is false. A condition string that
                // matches none of these keeps the row unconditionally.
                if (item.conditions == "qiandao")
                {
                    if (playerInfo.monthSignStatus == true)
                    {
                        continue;
                    }
                }
                else if (item.conditions == "chengzhangjijin")
                {
                    if (playerInfo.growFoundStatus == true)
                    {
                        continue;
                    }
                }
                else if (item.conditions == "yueka")
                {
                    if (playerInfo.monthCardStatus == true)
                    {
                        continue;
                    }
                }
                else if (item.conditions == "xinshouqitian")
                {
                    if (BeginnerSevenDayActivityIsOpen == false)
                    {
                        continue;
                    }
                }
                else if (item.conditions == "shouchong")
                {
                    if (FirstRechargeIsOpen == false)
                    {
                        continue;
                    }
                }
                else if (item.conditions == "chongzhifanli")
                {
                    if (ChongZhiFanLiIsAvailable == false)
                    {
                        continue;
                    }
                }

                noticeList.Add(item);
            }

            // True when at least one row survived the filters.
            return noticeList.Count > 0;
        }

        /// <summary>
        /// Shared by the two methods. Callers receive the live list, so a later
        /// GetLoginNoticeStatus call clears and refills the very instance they hold.
        /// </summary>
        List<TloadingpopupwindowLoadingpopupwindow4Proto> noticeList = new List<TloadingpopupwindowLoadingpopupwindow4Proto>();
        public List<TloadingpopupwindowLoadingpopupwindow4Proto> GetLoginNoticeConfig()
        {
            return noticeList;
        }
        #endregion

        #region 通用接口

        #region 获取可以领取的活动列表
        public void ActivitygetAvailableActivityList()
        {
            // Also sent once from Init. Its handler is empty, so any update to the activity list
            // has to come from outside this class.
            net.RequestActivitygetAvailableActivityList();
        }

        public void HandleActivitygetAvailableActivityList(ActivitygetAvailableActivityListProtoBufResponse resp)
        {
        }
        #endregion

        #region 领取活动奖励
        public void ActivityfetchAvailableActivityReward(int activityId, int activityType, byte[] rewardParam)
        {
            // Packs the three values into one ActivitiesFetchRewardContentInfo and defers to the
            // overload below; rewardParam is passed on as raw bytes without inspection.
            ActivitiesFetchRewardContentInfo fetchContent = new ActivitiesFetchRewardContentInfo();
            fetchContent.activityId = activityId;
            fetchContent.type = activityType;
            fetchContent.rewardFetchingContentObject = rewardParam;
            ActivityfetchAvailableActivityReward(fetchContent);
        }

        public void ActivityfetchAvailableActivityReward(ActivitiesFetchRewardContentInfo fetchContent)
        {
            // Either overload ends here, so both paths send the same request shape.
            net.RequestActivityfetchAvailableActivityReward(fetchContent);
        }

        public void HandleActivityfetchAvailableActivityReward(ActivityfetchAvailableActivityRewardProtoBufResponse resp)
        {
            // Only activity types 17 and 22 are acted on; other types are ignored. Each branch
            // checks for a listener before decoding responseObject, so the decode is skipped when
            // nothing subscribes.
            if (resp.responseInfo.activityType == 17)
            {
                if (CaltariaUnityEventManager.CheckListener<List<int>>("OnTimeLimitLotteryResult"))
                {
                    // Decoded as TimeLimitRecruitResponseObject; only its locations list is
                    // forwarded.
                    MemoryStream stream = new MemoryStream(resp.responseInfo.responseObject);
                    TimeLimitRecruitResponseObject respObj = Serializer.Deserialize<TimeLimitRecruitResponseObject>(stream);
                    CaltariaUnityEventManager.Send<List<int>>("OnTimeLimitLotteryResult", respObj.locations);
                }
            }
            else if (resp.responseInfo.activityType == 22)
            {
                if (CaltariaUnityEventManager.CheckListener<DroppedPack>("OnZhaoCaiJinBaoResult"))
                {
                    // Decoded as DroppedPack and forwarded whole.
                    MemoryStream stream = new MemoryStream(resp.responseInfo.responseObject);
                    DroppedPack packInfo = Serializer.Deserialize<DroppedPack>(stream);
                    CaltariaUnityEventManager.Send<DroppedPack>("OnZhaoCaiJinBaoResult", packInfo);
                }
            }
        }
        #endregion

        #region 获取特定活动信息
        public void ActivitygetSpecificActivityInfo(int typeId, int actionSeq)
        {
            // Sends the type and the sequence value together; the response handler below does
            // nothing with the reply.
            net.RequestActivitygetSpecificActivityInfo(typeId, actionSeq);
        }

        public void HandleActivitygetSpecificActivityInfo(ActivitygetSpecificActivityInfoProtoBufResponse resp)
        {
        }
        #endregion

        #region 开放补偿测试领取
        public void ActivityPickUpTestReward()
        {
            net.RequestActivityPickUpTestReward();
        }

        public void HandleActivityPickUpTestReward(ActivityPickUpTestRewardProtoBufResponse resp)
        {
        }
        #endregion

        #region 通用数据和公有接口
        public ActivitiesInfo4Client GetSpecificActivityInfo(int activityId)
        {
            // Lookup by activity id, as opposed to the type-based lookup that every check in this
            // class uses.
            return dataCenter.GetSpecificActivityInfo(activityId);
        }

        public ActivitiesInfo4Client GetSpecificActivityInfoByType(int activityType)
        {
            // Every type-based open flag, red point and label in this class goes through this
            // method. Changing how the data center resolves a type changes all of them.
            return dataCenter.GetSpecificActivityInfoByType(activityType);
        }

        public string GetActivityNameByType(int activityType)
        {
            // Returns the server-provided name, or the empty string when no activity of that type
            // exists.
            ActivitiesInfo4Client activityInfo = GetSpecificActivityInfoByType(activityType);
            if (activityInfo != null)
            {
                return activityInfo.activityName;
            }

            return string.Empty;
        }

        public List<ActivitiesInfo4Client> GetAvailableActivityList()
        {
            // Passes through the data center's list unchanged; callers get whatever instance it
            // holds.
            return dataCenter.GetAvailableActivityList();
        }

        public void GetActivityReward(int activityId, byte[] rewardParam)
        {
        }

        #region 获取限时礼包红点状态
        public bool GetTeHuiLiBaoRedPoint
        {
            get
            {
                //领取红点，优先屏蔽掉
                if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption("TeHuiLiBaoGetRedPoint"))
                {
                    return false;
                }
                // A persisted TeHuiLiBaoGetRedPoint option hides the dot before anything is
                // decoded. Otherwise, the type 21 payload is decoded as DiscountsGiftBagInfoV2.
                // The dot shows if any config with a positive limitNum has no bought record, or a
                // bought count below that limit.
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(21);
                if (info != null)
                {
                    MemoryStream stream = new MemoryStream(info.activityObjectByte);
                    DiscountsGiftBagInfoV2 respObj = Serializer.Deserialize<DiscountsGiftBagInfoV2>(stream);
                    List<TdiscountsgiftbagTdiscountsgiftbag4Proto> configList = respObj.configArray;
                    List<IntIntMapEntry> boughtList = respObj.boughtInfo.boughtRecord;
                    for (int i = 0; i < configList.Count; i++)
                    {
                        TdiscountsgiftbagTdiscountsgiftbag4Proto config = configList[i];
                        if (config.limitNum > 0)  //有数量限制
                        {
                            // For example, with limitNum 3, a bought value of 2 shows the dot and
                            // a value of 3 does not. Rows with limitNum 0 never count.
                            IntIntMapEntry boughtEntry = boughtList.Find(tmp => tmp.key == config.id);
                            if (boughtEntry == null || boughtEntry.value < config.limitNum)  //数量不足
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
        }
        #endregion

        #region 获取招财金宝红点状态
        public bool GetZhaoCaiJinBaoRedPoint()
        {
            // Only the first configArray entry is examined, and only when the type 22 activity
            // exists.
            ActivitiesInfo4Client info = GetSpecificActivityInfoByType(22);
            if (info == null)
            {
                return false;
            }

            var stream = new System.IO.MemoryStream(info.activityObjectByte);
            var responseObj = Serializer.Deserialize<OneArmedBanditInfoV2>(stream);

            if (responseObj.configArray.Count > 0)
            {
                TluckyLucky4Proto item = responseObj.configArray[0];
                // For example, with vipNeed 3, VIP level 5 and diamondCost 100, a balance of 100
                // shows the dot. A balance of 99 falls through to the login option check.
                if (item.vipNeed == 0 || item.vipNeed <= UserInfoManager.Instance.GetVipInfo().vipLevel)
                {
                    long diamond = CurrencyManager.Instance.GetCurrencyValue(CurrencyType.Diamond);
                    if (item.diamondCost <= diamond)
                    {
                        return true;
                    }

                }

                // Even when the entry is not affordable, the dot stays on until the
                // zhao_cai_jin_bao_red_point login option is set.
                if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption("zhao_cai_jin_bao_red_point") == false)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
        #endregion
        #endregion


        #region 获取改造矿石活动信息


        public BlackCrystalMineInfoV2 GetReformResActivityInfo()
        {
            // Passes through the data center's object unchanged; no payload decoding happens here.
            return dataCenter.GetReformResActivityInfo();
        }

        #endregion

        #region 七日登陆
        public SevenDayLoginInfoV2 GetSevenDaySignInfo()
        {
            return dataCenter.GetSevenDayLoginInfo();
        }

        public string GetTomorrowTips()
        {
            // Finds the seven-day config row whose id equals the day GetToday returns and yields
            // its txt, or the empty string if no row matches.
            int today = GetToday();
            SevenDayLoginInfoV2 info = GetSevenDaySignInfo();
            TloadingsevendayLoadingsevenday4Proto cell = info.configArray.Find(tmp => tmp.id == today);
            if (cell != null)
            {
                return cell.txt;
            }

            return string.Empty;
        }

        public KeyValue<int, List<RewardEntity>>[] GetSevenDayRewards()
        {
            SevenDayLoginInfoV2 info = GetSevenDaySignInfo();
            List<TloadingsevendayLoadingsevenday4Proto> configList = info.configArray;
            // One entry per config row in table order, keyed by the row id, with rewards parsed
            // from itemReward.
            KeyValue<int, List<RewardEntity>>[] outputList = new KeyValue<int, List<RewardEntity>>[configList.Count];
            for (int i = 0; i < outputList.Length; i++)
            {
                TloadingsevendayLoadingsevenday4Proto config = configList[i];
                List<RewardEntity> rewardList = PackageManager.Instance.GetRewardInfos(config.itemReward);
                outputList[i] = new KeyValue<int, List<RewardEntity>>(config.id, rewardList);
            }

            return outputList;
        }

        public KeyValue<CurrencyType, int> GetSevenDayAppendSignCost(int day)
        {
            SevenDayLoginInfoV2 info = GetSevenDaySignInfo();
            TloadingsevendayLoadingsevenday4Proto cell = info.configArray.Find(temp => temp.id == day);
            // The row's expendCurrencyType is cast directly to CurrencyType and paired with
            // expendCurrencyNum.
            return new KeyValue<CurrencyType, int>((CurrencyType)cell.expendCurrencyType, cell.expendCurrencyNum);
        }


        //距离展示模型头像对应的ID
        int GetSevenDaySignShowMechaId(int day)
        {
            // Falls back to the last config row when no row has the given day id, and returns 0
            // when there are no rows.
            int mechaID = 0;
            SevenDayLoginInfoV2 info = GetSevenDaySignInfo();
            List<TloadingsevendayLoadingsevenday4Proto> list = info.configArray;

            TloadingsevendayLoadingsevenday4Proto config = list.Find(obj => obj.id == day);
            if (config == null && (list != null && list.Count > 0))
            {
                config = list[list.Count - 1];
            }

            if (config != null)
            {
                mechaID = config.showMechaId;
            }

            return mechaID;
        }


        //展示模型
        public TtransformerPropertyinfo4Proto GetSevenDaySignShowMechaInfo(int day)
        {
            // Searches the full mecha table for the first entry whose mechaId matches; the result
            // is null if none does.
            int showMechaId = GetSevenDaySignShowMechaId(day);

            TtransformerPropertyinfo4Proto mechaInfo = null;
            List<TtransformerPropertyinfo4Proto> allMechaList = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetList();
            mechaInfo = allMechaList.Find(match => match.mechaId == showMechaId);

            return mechaInfo;
        }
        #endregion


        public int GetToday()
        {
            // Starts at 1. Scanning sevenDayReward in order, the first entry with isReceived 2
            // decides the result immediately. Otherwise, the highest day among entries whose
            // isReceived is not 1 wins.
            int today = 1; //1-7
            SevenDayLoginInfoV2 info = this.GetSevenDaySignInfo();
            if (info != null)
            {
                for (int i = 0; i < info.sevenDayReward.Count; i++)
                {
                    DayRewardV2 tmp = info.sevenDayReward[i];
                    // For example, days 1 to 4 with isReceived 1, 1, 0, 0 give 4. If day 3 had 2
                    // instead, the answer would be 3 regardless of day 4. With no info, or with
                    // every entry at 1, the result stays 1.
                    if (tmp.isReceived == 2)
                    {
                        return tmp.day;
                    }
                    else if (tmp.isReceived != 1)
                    {
                        if (tmp.day > today)
                        {
                            today = tmp.day;
                        }
                    }
                }
            }

            return today;
        }


        #region 限时招募
        public TimeLimitRecruit GetTimeLimitRecruitInfo()
        {
            return dataCenter.GetTimeLimitLotteryInfo();
        }

        public bool CheckIfTimeLimitLotteryHasRedPoint()
        {
            // True only when the recruit data exists and todayLeftFreeCount is positive.
            TimeLimitRecruit data = GetTimeLimitRecruitInfo();
            if (data != null)
            {
                if (data.todayLeftFreeCount > 0)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region 有礼兑换
        public void ActivityFetchGiftPackWithCode(string giftPackCode)
        {
            // The code string goes out unchanged, and the response handler is empty.
            net.RequestActivityFetchGiftPackWithCode(giftPackCode);
        }

        public void HandleActivityFetchGiftPackWithCode(ActivityFetchGiftPackWithCodeProtoBufResponse resp)
        {
        }
        #endregion


        #region FaceBook&Google活动

        #region 领取Follow奖励
        public void ActivityPickUpFaceBookFollowReward()
        {
            // This and the comment reward request carry no arguments; their handlers leave the
            // reply unread.
            net.RequestActivityPickUpFaceBookFollowReward();
        }

        public void HandleActivityPickUpFaceBookFollowReward(ActivityPickUpFaceBookFollowRewardProtoBufResponse resp)
        {
        }
        #endregion

        #region 领取Comment奖励
        public void ActivityPickUpFaceBookCommentReward()
        {
            net.RequestActivityPickUpFaceBookCommentReward();
        }

        public void HandleActivityPickUpFaceBookCommentReward(ActivityPickUpFaceBookCommentRewardProtoBufResponse resp)
        {
        }
        #endregion


        #region 当前Facebook评论&Follow状态

        public FaceBookActivity FacebookActivityInfo
        {
            get
            {
                // All three properties here read the data center on each access and hold no state
                // of their own.
                return dataCenter.GetFacebookActivity();
            }
        }

        public bool GoogleCommented
        {
            get
            {
                return dataCenter.GetGoogleCommented();
            }
        }
        public bool FacebookLiked
        {
            get
            {
                return dataCenter.GetFacebookLiked();
            }
        }

        public string GetFollowDesc()
        {
            // Always reads activity row 1, then its follow gift pack, and uses only the first
            // currency id and the first count.
            ToperateactivityFacebookactivity4Proto act_info = ToperateactivityFacebookactivity4ProtoArrayCsvHelper.GetById(1);
            TbackpackGiftpack4Proto gift_pack = TbackpackGiftpack4ProtoArrayCsvHelper.GetById(act_info.followGift);
            CurrencyType currencyType = (CurrencyType)gift_pack.goldsIds[0];
            string colorLabel = UIMappings.GetCurrencyHead(currencyType);

            // The currency's head label is wrapped in square brackets and passed together with the
            // count into the fb_guan_zhu_desc format text.
            return Localization.GetTextFormatEx("fb_guan_zhu_desc", new object[] { '[' + colorLabel + ']', gift_pack.goldsCounts[0] });
        }
        #endregion
        #endregion

        #region VIP活动

        /// <summary>
        /// 是否展示VIP活动界面
        /// </summary>
        public bool ShowVipActivity
        {
            get
            {
                // Shows the page while the VIP level is below 8. At level 8 or above, it still
                // shows while 8 is missing from buyedVipGiftPackLevelIds. Without VIP info, the
                // page is hidden.
                PlayerVipInfo info = UserInfoManager.Instance.GetVipInfo();
                if (info != null)
                {
                    //VIP等级低于展示等级
                    if (info.vipLevel < 8)
                    {
                        return true;
                    }

                    //购买VIP大礼包
                    if (info.buyedVipGiftPackLevelIds.Contains(8) == false)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public string GetSpecialChargePrice(int payId)
        {
            // The price starts from the pay row's description, or the empty string when payId has
            // no row. On IsAndroidForOversea, a store product entity, if present, overrides it
            // even when the pay row is missing.
            string price = string.Empty;
            TpayIosiapitem4Proto payData = TpayIosiapitem4ProtoArrayCsvHelper.GetById(payId);
            if (payData != null)
            {
                price = payData.productPriceDesc;
            }
            if (ElnolinUsdkManager.Instance.IsAndroidForOversea() == true)
            {
                ElnolinGoogleProductEntity elnolinEntity = IAPManager.Instance.GetElnolinGoogleProductEntity(payId);
                if (elnolinEntity != null)
                {
                    price = elnolinEntity.price;
                }
            }
            return price;
        }

        public int GetSpecialChargeDiamond(int payId)
        {
            // Returns the pay row's itemBuyCount, or 0 when payId has no row.
            TpayIosiapitem4Proto payData = TpayIosiapitem4ProtoArrayCsvHelper.GetById(payId);
            if (payData != null)
            {
                return payData.itemBuyCount;
            }

            return 0;
        }

        public bool GetIfSpecialChargeItemExist(int payId)
        {
            // Existence is decided solely by a non-empty googlePlayProductIdQuaveLorEn on the pay
            // row; a missing row also yields false.
            TpayIosiapitem4Proto payData = TpayIosiapitem4ProtoArrayCsvHelper.GetById(payId);
            if (payData == null)
            {
                return false;
            }
            string appleStoreProductId = payData.appleStoreProductId;
            string appleStoreProductIdCn = payData.appleStoreProductIdCn;
            string googlePlayProductIdQuaveLorEn = payData.googlePlayProductIdQuaveLorEn;
            if (string.IsNullOrEmpty(googlePlayProductIdQuaveLorEn))
            {
                return false;
            }

            return true;
        }
        #endregion



        #region 投资福利

        public InvestRewardActivity GetInvestRewardActivityInfo()
        {
            // The same object drives TouZiFuLiRedPointStatus, which reads its isBuyed,
            // isPickUpedMecha, configArray and pickUpedReward.
            return dataCenter.GetInvestRewardActivityInfo();
        }

        #endregion



        #region 限时折扣

        public PlayerTimeLimitDiscount GetPlayerTimeLimitDiscountInfo()
        {
            // The null-or-expired test on this object is what TimeLimitDiscountIsOpen applies.
            return dataCenter.GetPlayerTimeLimitDiscountInfo();
        }

        public void PayImmediately(int payId)
        {
            // Android and iPhone both start the purchase through the QuaveLorSdkManager call with
            // the pay id. Every other runtime platform only shows a localized tip.
            if (Application.platform == RuntimePlatform.Android)
            {
                QuaveLorSdkManager.Instance.callStartPay(payId);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                QuaveLorSdkManager.Instance.callStartPay(payId);
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("tips_for_iap_not_open_in_editor"));
            }
        }

        public void RegisterGuideListener()
        {
            if (isRegistered == false)
            {
                // Discount-time row 1 is the only row of that table this class reads, and its
                // guiedId is the guide being watched. If that guide is already done, nothing is
                // registered and isRegistered stays false, so a later call checks again.
                TtimelimitdiscountTimelimitdiscounttime4Proto config = TtimelimitdiscountTimelimitdiscounttime4ProtoArrayCsvHelper.GetById(1);
                if (config != null && GameGuideManager.Instance.HasGuideDone(config.guiedId) == false)
                {
                    GameGuideManager.Instance.onGuideDone.AddListener(TryActiveTimeLimitDiscountActivity);
                    isRegistered = true;
                }
            }
        }

        public void TryActiveTimeLimitDiscountActivity(GuideEntity entity, Transform tran)
        {
            // Acts only on a non-null entity while no discount is open.
            if (entity != null && TimeLimitDiscountIsOpen == false)
            {
                TtimelimitdiscountTimelimitdiscounttime4Proto config = TtimelimitdiscountTimelimitdiscounttime4ProtoArrayCsvHelper.GetById(1);
                // Only the guide named in row 1 triggers the opening. The listener then removes
                // itself, so later guides do not reach this code.
                if (config != null && config.guiedId == entity.guideId)
                {
                    TimeLimitDiscountManager.Instance.TimeLimitDiscountOpenTimeLimitDiscount();
                    GameGuideManager.Instance.onGuideDone.RemoveListener(TryActiveTimeLimitDiscountActivity);
                }
            }
        }
        #endregion


        #region 投资福利红点状态
        public bool TouZiFuLiRedPointStatus
        {
            get
            {
                InvestRewardActivity info = GetInvestRewardActivityInfo();
                if (info == null)
                {
                    // Order matters. With no info, the dot is off. Before purchase, it shows until
                    // the TouZiFuLiRedPointStatus login option is set. After purchase, an
                    // unclaimed mecha always shows it.
                    return false;
                }
                if (info.isBuyed == 0)
                {
                    return !GamePlayerInfoManager.Instance.GetLoginPersistenceOption("TouZiFuLiRedPointStatus");
                }

                if (info.isPickUpedMecha == 0)
                {
                    return true;
                }

                // Read once before the loop, so every row is compared against the same value.
                long totalFight = UserInfoManager.Instance.GetPlayerTotalFigthValue();
                List<TinvestrewardInvestreward4Proto> configList = info.configArray;
                for (int i = 0; i < configList.Count; i++)
                {
                    TinvestrewardInvestreward4Proto config = configList[i];
                    if (config.conditionType == 2)   //战力条件
                    {
                        if (config.pickParam <= totalFight)
                        {
                            // pickParam is both the threshold and the claim key. For example, with
                            // a fight value of 5000, a conditionType 2 row at 3000 not yet in
                            // pickUpedReward lights the dot, while a row at 6000 does not.
                            if (info.pickUpedReward.Contains(config.pickParam) == false)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
        }
        #endregion



        #region 限时折扣红点状态

        public bool TimeLimitDisCountRedPointStatus
        {
            get
            {
                // Uses the same staged rules as TouZiFuLiRedPointStatus. Here the condition rows
                // come from the local discount config table rather than from the payload, and the
                // persisted option key is TimeLimitDisCountRedPointStatus.
                PlayerTimeLimitDiscount info = GetPlayerTimeLimitDiscountInfo();
                if (info == null)
                {
                    return false;
                }
                if (info.isBuyed == 0)
                {
                    return !GamePlayerInfoManager.Instance.GetLoginPersistenceOption("TimeLimitDisCountRedPointStatus");
                }

                if (info.isPickUpedMecha == 0)
                {
                    return true;
                }

                long totalFight = UserInfoManager.Instance.GetPlayerTotalFigthValue();
                List<TtimelimitdiscountTimelimitdiscount4Proto> configList = TtimelimitdiscountTimelimitdiscount4ProtoArrayCsvHelper.GetList();
                for (int i = 0; i < configList.Count; i++)
                {
                    TtimelimitdiscountTimelimitdiscount4Proto config = configList[i];
                    if (config.conditionType == 2)   //战力条件
                    {
                        if (config.pickParam <= totalFight)
                        {
                            if (info.pickUpedReward.Contains(config.pickParam) == false)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
        }

        #endregion


        #region 消费有礼/充值有礼相关
        public bool XiaoFeiYouLiRedPointStatus
        {
            get
            {
                // For activity type 2, a red point flagged through RedPointUtility for the
                // activity's activitySeq wins. Otherwise, the dot shows until the
                // OnXiaoFeiYouLiCellClicked login option is set. No activity means no dot.
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(2);
                if (info != null)
                {
                    var redPointIsSet = RedPointUtility.CheckIfActivityGetRedPoint(info.activitySeq);
                    if (redPointIsSet)
                    {
                        return true;
                    }

                    return !GamePlayerInfoManager.Instance.GetLoginPersistenceOption("OnXiaoFeiYouLiCellClicked");
                }

                return false;
            }
        }

        public bool ChongZhiYouLiRedPointStatus
        {
            get
            {
                // Same rule for activity type 1, using the OnChongZhiYouLiCellClicked option.
                ActivitiesInfo4Client info = GetSpecificActivityInfoByType(1);
                if (info != null)
                {
                    var redPointIsSet = RedPointUtility.CheckIfActivityGetRedPoint(info.activitySeq);
                    if (redPointIsSet)
                    {
                        return true;
                    }

                    return !GamePlayerInfoManager.Instance.GetLoginPersistenceOption("OnChongZhiYouLiCellClicked");
                }

                return false;
            }
        }
        #endregion

        public void GetTestPayCompensation(out int payDiamond, out int rewardDiamond, out int rewardVipExp)
        {
            // All three outputs are filled by the data center in a single call.
            dataCenter.GetTestPayCompensation(out payDiamond, out rewardDiamond, out rewardVipExp);
        }
        #region 邀请好友
        public void ActivityInputInviteCode(string friendInviteCode)
        {
            // The friend's code is sent as typed; the response handler is empty.
            net.RequestActivityInputInviteCode(friendInviteCode);
        }

        public void HandleActivityInputInviteCode(ActivityInputInviteCodeProtoBufResponse resp)
        {

        }

        public void ActivityPickInviteCodeReward(int inviteRewardId)
        {
            net.RequestActivityPickInviteCodeReward(inviteRewardId);
        }

        public void HandleActivityPickInviteCodeReward(ActivityPickInviteCodeRewardProtoBufResponse resp)
        {
        }

        public string GetMyInviteCode()
        {
            // These two getters read the data center on every call, and GetInviteCodeData and
            // InviteCodeRedPointStatus depend on the second.
            return dataCenter.GetMyInviteCode();
        }

        public InviteCodeInfo GetInviteCodeInfo()
        {
            return dataCenter.GetInviteCodeInfo();
        }

        public List<FriendInviteCodeCell.Data> GetInviteCodeData()
        {
            List<FriendInviteCodeCell.Data> outputList = new List<FriendInviteCodeCell.Data>();

            List<TinvitationcodeInvitationcode4Proto> configList = TinvitationcodeInvitationcode4ProtoArrayCsvHelper.GetList();
            InviteCodeInfo codeInfo = GetInviteCodeInfo();
            for (int i = 0; i < configList.Count; i++)
            {
                TinvitationcodeInvitationcode4Proto item = configList[i];
                FriendInviteCodeCell.Data dataEntity = new FriendInviteCodeCell.Data();
                dataEntity.id = item.id;
                dataEntity.desc = item.conditionTxt;
                dataEntity.rewards = PackageManager.Instance.GetRewardInfos(item.itemReward);
                // The status defaults to 0, becomes 1 when the id is in availableRewardId, and 2
                // when it is in fetchedRewardId. The fetched check runs last, so an id in both
                // lists ends up as 2.
                dataEntity.receivedStatus = 0;
                if (codeInfo.availableRewardId.Contains(item.id))
                {
                    dataEntity.receivedStatus = 1;
                }

                if (codeInfo.fetchedRewardId.Contains(item.id))
                {
                    dataEntity.receivedStatus = 2;
                }

                outputList.Add(dataEntity);
            }

            return outputList;
        }

        public bool InviteCodeRedPointStatus
        {
            get
            {
                // True if any available reward id has not yet been fetched. An empty available
                // list, or missing info, gives false.
                InviteCodeInfo info = GetInviteCodeInfo();
                if (info != null)
                {
                    for (int i = 0; i < info.availableRewardId.Count; i++)
                    {
                        int rewardId = info.availableRewardId[i];
                        if (info.fetchedRewardId.Contains(rewardId) == false)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        #endregion


        #region 战力冲刺

        /// <summary>
        /// 战力礼包列表
        /// </summary>
        public List<ZhanLiChongCiLiBaoCell.Data> GetZhanLiLiBaoList()
        {
            // Builds one cell per type 24 config row. A row is Earned if its id is in the fetched
            // record; otherwise it is Available when fightValue is at or below the player's total,
            // and NoSatisfied if not. The list is then sorted with SortLiBao; without a type 24
            // activity, the result is empty.
            List<ZhanLiChongCiLiBaoCell.Data> outputList = new List<ZhanLiChongCiLiBaoCell.Data>();

            ActivitiesInfo4Client activeInfo = GetSpecificActivityInfoByType(24);
            if (activeInfo != null)
            {
                var stream = new MemoryStream(activeInfo.activityObjectByte);
                FightValueRewardInfoV2 responseObj = Serializer.Deserialize<FightValueRewardInfoV2>(stream);
                List<TcompeterankFightvaluereward4Proto> configList = responseObj.configArray;
                FightValueRewardInfo sourceInfo = responseObj.fetchedRecord;
                long playerCombat = UserInfoManager.Instance.GetPlayerTotalFigthValue();

                //处理列表数据
                for (int i = 0; i < configList.Count; i++)
                {
                    TcompeterankFightvaluereward4Proto config = configList[i];
                    ZhanLiChongCiLiBaoCell.Data sortData = new ZhanLiChongCiLiBaoCell.Data();
                    sortData.id = config.id;
                    sortData.activityId = activeInfo.activitySeq;
                    sortData.isFightValue = true;
                    sortData.fightValue = config.fightValue;
                    sortData.itemRewards = config.itemReward;

                    if (sourceInfo.fetchedRecord.Contains(config.id))
                    {
                        sortData.earned = RewardEarnedState.Earned;
                    }
                    else if (config.fightValue <= playerCombat)
                    {
                        sortData.earned = RewardEarnedState.Available;
                    }
                    else
                    {
                        sortData.earned = RewardEarnedState.NoSatisfied;
                    }

                    outputList.Add(sortData);
                }

                //排序数据
                outputList.Sort(SortLiBao);
            }


            return outputList;
        }

        public List<ZhanLiChongCiLiBaoCell.Data> GetDengJiLiBaoList()
        {
            // Mirror of GetZhanLiLiBaoList for type 25. Each row's level is compared with the
            // player level, and isFightValue is set to false.
            List<ZhanLiChongCiLiBaoCell.Data> outputList = new List<ZhanLiChongCiLiBaoCell.Data>();

            ActivitiesInfo4Client activeInfo = GetSpecificActivityInfoByType(25);
            if (activeInfo != null)
            {
                var stream = new MemoryStream(activeInfo.activityObjectByte);
                LevelRewardInfoV2 responseObj = Serializer.Deserialize<LevelRewardInfoV2>(stream);
                List<TcompeterankLevelreward4Proto> configList = responseObj.configArray;
                LevelRewardInfo sourceInfo = responseObj.fetchedRecord;
                int playerLevel = UserInfoManager.Instance.GetPlayLevel();

                //处理列表数据
                for (int i = 0; i < configList.Count; i++)
                {
                    TcompeterankLevelreward4Proto config = configList[i];
                    ZhanLiChongCiLiBaoCell.Data sortData = new ZhanLiChongCiLiBaoCell.Data();
                    sortData.id = config.id;
                    sortData.activityId = activeInfo.activitySeq;
                    sortData.isFightValue = false;
                    sortData.level = config.level;
                    sortData.itemRewards = config.itemReward;

                    if (sourceInfo.fetchedRecord.Contains(config.id))
                    {
                        sortData.earned = RewardEarnedState.Earned;
                    }
                    else if (config.level <= playerLevel)
                    {
                        sortData.earned = RewardEarnedState.Available;
                    }
                    else
                    {
                        sortData.earned = RewardEarnedState.NoSatisfied;
                    }

                    outputList.Add(sortData);
                }

                //排序数据
                outputList.Sort(SortLiBao);
            }


            return outputList;
        }

        int SortLiBao(ZhanLiChongCiLiBaoCell.Data a, ZhanLiChongCiLiBaoCell.Data b)
        {
            // Orders Available first, NoSatisfied next and Earned last, then by ascending id
            // within the same state. For example, ids 5 Earned, 2 NoSatisfied, 9 Available and 1
            // Available sort to 1, 9, 2, 5.
            if (a.earned != b.earned)  //可领取, 未达成, 已领取
            {
                if (a.earned == RewardEarnedState.Earned)
                {
                    return 1;
                }
                else if (b.earned == RewardEarnedState.Earned)
                {
                    return -1;
                }
                else if (a.earned == RewardEarnedState.Available)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }

            return a.id.CompareTo(b.id);
        }

        #region 礼包红点
        public bool GetZhanLiLiBaoRedPoint()
        {
            // Same eligibility test as the list builder, but it returns on the first reachable row
            // not yet fetched instead of building cells.
            ActivitiesInfo4Client activityInfo = GetSpecificActivityInfoByType(24);
            if (activityInfo != null)
            {
                var stream = new MemoryStream(activityInfo.activityObjectByte);
                FightValueRewardInfoV2 responseObj = Serializer.Deserialize<FightValueRewardInfoV2>(stream);
                List<TcompeterankFightvaluereward4Proto> configList = responseObj.configArray;
                FightValueRewardInfo sourceInfo = responseObj.fetchedRecord;
                long playerCombat = UserInfoManager.Instance.GetPlayerTotalFigthValue();

                for (int i = 0; i < configList.Count; i++)
                {
                    TcompeterankFightvaluereward4Proto item = configList[i];
                    if (item.fightValue <= playerCombat)
                    {
                        if (sourceInfo.fetchedRecord.Contains(item.id) == false)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        public bool GetDengJiLiBaoRedPoint()
        {
            // The level-based counterpart: a row counts once its level is at or below the player
            // level and its id is missing from the fetched record.
            ActivitiesInfo4Client activityInfo = GetSpecificActivityInfoByType(25);
            if (activityInfo != null)
            {
                var stream = new MemoryStream(activityInfo.activityObjectByte);
                LevelRewardInfoV2 responseObj = Serializer.Deserialize<LevelRewardInfoV2>(stream);
                List<TcompeterankLevelreward4Proto> configList = responseObj.configArray;
                LevelRewardInfo sourceInfo = responseObj.fetchedRecord;
                int playerLevel = UserInfoManager.Instance.GetPlayLevel();

                for (int i = 0; i < configList.Count; i++)
                {
                    TcompeterankLevelreward4Proto item = configList[i];
                    if (item.level <= playerLevel)
                    {
                        if (sourceInfo.fetchedRecord.Contains(item.id) == false)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        #endregion
        #endregion



        #region 运营活动相关
        public string GetZhanLiChongCiBtnName()
        {
            // Returns the server-provided name of the first present type among 18, 19, 24 and 25.
            // If none is present, it falls back to the zhan_li_chong_ci localized text.
            ActivitiesInfo4Client info = GetSpecificActivityInfoByType(18);
            if (info != null)
            {
                return info.activityName;
            }

            info = GetSpecificActivityInfoByType(19);
            if (info != null)
            {
                return info.activityName;
            }

            info = GetSpecificActivityInfoByType(24);
            if (info != null)
            {
                return info.activityName;
            }

            info = GetSpecificActivityInfoByType(25);
            if (info != null)
            {
                return info.activityName;
            }

            return Localization.GetTextByKey("zhan_li_chong_ci");
        }

        public string GetZhaoCaiJinBaoBtnName()
        {
            // Uses the server-provided name for type 22, otherwise the localized zhao_cai_jin_bao
            // text.
            ActivitiesInfo4Client info = GetSpecificActivityInfoByType(22);
            if (info != null)
            {
                return info.activityName;
            }

            return Localization.GetTextByKey("zhao_cai_jin_bao");
        }

        public string GetChongZhiFanXianBtnName()
        {
            // Uses the server-provided name for type 26 when that activity exists.
            ActivitiesInfo4Client info = GetSpecificActivityInfoByType(26);
            if (info != null)
            {
                return info.activityName;
            }

            return Localization.GetTextByKey("zhan_li_chong_ci");
        }

        public void GetChongZhiFanXianInfo(out string title, out string content)
        {
            // Both outputs are always assigned, as out parameters require. They come from the type
            // 26 payload decoded as ManualCustomActivityInfoV2, or are set to the literal text
            // NULL when the activity is absent.
            ActivitiesInfo4Client info = GetSpecificActivityInfoByType(26);
            if (info != null)
            {
                var stream = new MemoryStream(info.activityObjectByte);
                ManualCustomActivityInfoV2 responseObj = Serializer.Deserialize<ManualCustomActivityInfoV2>(stream);

                title = responseObj.title;
                content = responseObj.content;
            }
            else
            {
                title = "NULL";
                content = "NULL";
            }
        }
        #endregion



        #region 下载有礼相关
        public void ActivityGetDownloadRewardInfo()
        {
            // The plain request, whose handler is empty. The callback variant below is the path
            // that lets a caller see the reply.
            net.RequestActivityGetDownloadRewardInfo();
        }

        public void HandleActivityGetDownloadRewardInfo(ActivityGetDownloadRewardInfoProtoBufResponse resp)
        {
        }


        public void ActivityFetchDownloadReward(int giftPackId, string appId)
        {
            // Sends the gift pack id together with the app id string, unchanged.
            net.RequestActivityFetchDownloadReward(giftPackId, appId);
        }

        public void HandleActivityFetchDownloadReward(ActivityFetchDownloadRewardProtoBufResponse resp)
        {
        }

        public void ActivityGetDownloadRewardInfo4CallBack(System.Action<ActivityGetDownloadRewardInfoProtoBufResponse> callBack)
        {
            // The raw IExtensible is cast with as, so a reply of another type arrives as null. The
            // standard handler runs first, then the custom hook, and the caller's callback last,
            // but only if one was given.
            Action<IExtensible> handle = delegate (IExtensible response)
            {
                ActivityGetDownloadRewardInfoProtoBufResponse newResponse = response as ActivityGetDownloadRewardInfoProtoBufResponse;
                HandleActivityGetDownloadRewardInfo(newResponse);
                CustomHandleActivityGetDownloadRewardInfo(newResponse);

                if (callBack != null)
                {
                    callBack.Invoke(newResponse);
                }
            };

            // The wrapped delegate, not the caller's callback, is what the network object
            // receives.
            net.RequestActivityGetDownloadRewardInfo4CallBack(handle);
        }

        void CustomHandleActivityGetDownloadRewardInfo(ActivityGetDownloadRewardInfoProtoBufResponse resp)
        {
        }

        public void ActivityFetchDownloadReward4CallBack(int giftPackId, string appId, System.Action<ActivityFetchDownloadRewardProtoBufResponse> callBack)
        {
            // Same wrapping order as the download-info variant: cast with as, standard handler,
            // custom hook, then the optional callback.
            Action<IExtensible> handle = delegate (IExtensible response)
            {
                ActivityFetchDownloadRewardProtoBufResponse newResponse = response as ActivityFetchDownloadRewardProtoBufResponse;
                HandleActivityFetchDownloadReward(newResponse);
                CustomHandleActivityFetchDownloadReward(newResponse);

                if (callBack != null)
                {
                    callBack.Invoke(newResponse);
                }
            };

            // The gift pack id and app id travel with the wrapped delegate in the same call.
            net.RequestActivityFetchDownloadReward4CallBack(giftPackId, appId, handle);
        }

        void CustomHandleActivityFetchDownloadReward(ActivityFetchDownloadRewardProtoBufResponse resp)
        {
        }
        #endregion

    }
}
