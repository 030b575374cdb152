/*
 * Keeps the client's copy of the player's activity data and turns server notifications into cached
 * objects and UI events. Handlers registered by RegisterEvents receive change notifications from
 * CaltariaUnityEventManager. They store the raw entries in ServerActivities and
 * FacebookActivities, add client-made entries with negative sequence numbers, and decode the byte
 * payloads of some activity types into typed fields. Each handler then sends its own named event
 * so listeners can re-read the data through the Get methods. RegisterEvents must run before any
 * notification arrives, and UnregisterEvents removes the same listeners.
 */
using System.Collections.Generic;
using UnityEngine;
using Telderix.Network;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using System.IO;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.timelimitdiscount;

namespace Telderix.DataCenter
{
    /// <summary>  
    /// 活动数据中心类  
    /// </summary> 
    public class ActivityDataCenter
        :
        CaltariaDataCenterEnable
    {
        /// <summary>
        /// Server-sent activity entries plus client-made ones, in list order; lookups by sequence
        /// or type return the first match here before falling back to FacebookActivities.
        /// </summary>
        private List<ActivitiesInfo4Client> ServerActivities = new List<ActivitiesInfo4Client>();
        /// <summary>
        /// Client-made entries rebuilt from facebookActivity; kept apart from ServerActivities so a
        /// full server refresh does not wipe them.
        /// </summary>
        private List<ActivitiesInfo4Client> FacebookActivities = new List<ActivitiesInfo4Client>();
        /// <summary>
        /// Only the full-list handler takes this lock; the other handlers and getters touch the
        /// lists without it.
        /// </summary>
        private object lockObj = new object();

        /// <summary>
        /// Last month card push, or null before the first one; while non-null, each full refresh
        /// adds a month card entry to the list.
        /// </summary>
        private MonthCardInfo monthCardInfo;
        /// <summary>
        /// Last grow fund push; its isFinished value decides whether the grow fund entry is listed.
        /// </summary>
        private GrowFundInfo growFoundInfo;
        /// <summary>
        /// Decoded from the payload of the type 15 entry; set to null whenever no such entry
        /// exists.
        /// </summary>
        private SevenDayLoginInfoV2 sevenDayLoginInfo;
        private FaceBookActivity facebookActivity;
        /// <summary>
        /// Decoded from the type 17 payload, then patched field by field by the recruit change
        /// handler.
        /// </summary>
        private TimeLimitRecruit timeLimitActivity;
        private InvestRewardActivity investRewardActivity;
        private PlayerTimeLimitDiscount playerTimeLimitDiscount;
        private InviteCodeInfo inviteCodeInfo;
        private string myInviteCode;
        /// <summary>
        /// Decoded payload of the type 27 entry, or null when that entry is absent.
        /// </summary>
        private BlackCrystalMineInfoV2 serverConfig;
        /// <summary>
        /// Total charge from the test reward notification; a value above zero is what marks
        /// compensation as available.
        /// </summary>
        private int testPayDiamond;
        private int testPayRewardDiamond;
        private int testPayRewardVipExP;

        /// <summary>  
        /// 活动数据中心类构造函数  
        /// </summary>  
        public ActivityDataCenter()
        {

        }

        /// <summary>  
        /// 注册事件  
        /// </summary>  
        public void RegisterEvents()
        {
            // Each Register call here has a matching UnRegister call in UnregisterEvents, so
            // listeners added here can all be removed there.
            RegisterActivityEvent();
            RegisterMonthCardEvent();
            RegisterGrowFundEvent();
            RegisterFacebookeEvent();
        }

        /// <summary>  
        /// 移除监听事件  
        /// </summary>  
        public void UnregisterEvents()
        {
            UnRegisterActivityEvent();
            UnRegisterMonthCardEvent();
            UnRegisterGrowFundEvent();
            UnRegisterFacebookEvent();
        }

        private void RegisterActivityEvent()
        {
            // Every notification name is bound to a handler of the same name, with the matching
            // payload type as the generic argument.
            CaltariaUnityEventManager.AddListener<DataNotifyAllActivityInfoChanged>("OnDataNotifyAllActivityInfoChanged", OnDataNotifyAllActivityInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifySpecificActivityInfoChanged>("OnDataNotifySpecificActivityInfoChanged", OnDataNotifySpecificActivityInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyTimeLimitRecruitChanged>("OnDataNotifyTimeLimitRecruitChanged", OnDataNotifyTimeLimitRecruitChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyInvestRewardActivityChanged>("OnDataNotifyInvestRewardActivityChanged", OnDataNotifyInvestRewardActivityChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyTimeLimitDiscountChanged>("OnDataNotifyTimeLimitDiscountChanged", OnDataNotifyTimeLimitDiscountChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyTestRewardChanged>("OnDataNotifyTestRewardChanged", OnDataNotifyTestRewardChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyInviteCodeInfoChanged>("OnDataNotifyInviteCodeInfoChanged", OnDataNotifyInviteCodeInfoChanged);
        }

        private void UnRegisterActivityEvent()
        {
            // The names, types and handlers must match the AddListener calls exactly for each
            // listener to be removed.
            CaltariaUnityEventManager.RemoveListener<DataNotifyAllActivityInfoChanged>("OnDataNotifyAllActivityInfoChanged", OnDataNotifyAllActivityInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifySpecificActivityInfoChanged>("OnDataNotifySpecificActivityInfoChanged", OnDataNotifySpecificActivityInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyTimeLimitRecruitChanged>("OnDataNotifyTimeLimitRecruitChanged", OnDataNotifyTimeLimitRecruitChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyInvestRewardActivityChanged>("OnDataNotifyInvestRewardActivityChanged", OnDataNotifyInvestRewardActivityChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyTimeLimitDiscountChanged>("OnDataNotifyTimeLimitDiscountChanged", OnDataNotifyTimeLimitDiscountChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyTestRewardChanged>("OnDataNotifyTestRewardChanged", OnDataNotifyTestRewardChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyInviteCodeInfoChanged>("OnDataNotifyInviteCodeInfoChanged", OnDataNotifyInviteCodeInfoChanged);
        }

        /// <summary>
        /// Replaces the whole server list, then rebuilds everything derived from it in order. The
        /// list is refilled first, client-made entries are appended, and then each decoded field is
        /// regenerated from the new payloads. A Gen method whose type is no longer present sets its
        /// field back to null.
        /// </summary>
        private void OnDataNotifyAllActivityInfoChanged(DataNotifyAllActivityInfoChanged notify)
        {
            lock (lockObj)
            {
                // Clearing first also drops the client-made entries from the previous refresh, so
                // FillClientActivityInfo can append them again without duplicates.
                ServerActivities.Clear();
                ServerActivities.AddRange(notify.activityInfo);

                // Must run after AddRange so the client-made entries come after the server ones;
                // type lookups then reach server entries first.
                FillClientActivityInfo();

                // The Gen calls run after the list is complete because each one looks up its entry
                // by type in the rebuilt list.
                GenSevenDayLoginInfo();
                GenTimeLimitLotteryInfo();
                GenInvestRewardActivityInfo();
                GenReformResActivityInfo();

                // The Send is guarded by CheckListener, so it runs only when something is
                // registered under that name.
                if (CaltariaUnityEventManager.CheckListener("OnActivityListChangeNotify"))
                {
                    CaltariaUnityEventManager.Send("OnActivityListChangeNotify");
                }
                // The activities listed decide which of the main window's activity buttons show.
                if (CaltariaUnityEventManager.CheckListener("OnActivityStateChangedNotify"))
                {
                    CaltariaUnityEventManager.Send("OnActivityStateChangedNotify");
                }
            }
        }

        /// <summary>
        /// Appends entries the server does not send, built from state cached by other handlers.
        /// They reflect monthCardInfo and growFoundInfo as they stand at this moment; a later month
        /// card push does not add its entry until the next full refresh.
        /// </summary>
        private void FillClientActivityInfo()
        {
            if (monthCardInfo != null)
            {
                ActivitiesInfo4Client info = new ActivitiesInfo4Client();
                // Client-made entries use negative sequence numbers; the grow fund handler finds
                // and removes its entry by seq -1.
                info.activitySeq = -2;
                info.type = 5;
                info.activityIcon = "ui_common_yueka";
                info.activityName = Localization.GetTextByKey("yue_ka");
                ServerActivities.Add(info);
            }

            // Example: isFinished 0 lists the fund entry, while isFinished 1 leaves it out, the
            // same rule the grow fund handler follows when it removes the entry.
            if (growFoundInfo != null && growFoundInfo.isFinished != 1)
            {
                ActivitiesInfo4Client info = new ActivitiesInfo4Client();
                info.activitySeq = -1;
                info.type = 4;
                info.activityIcon = "ui_common_jijin";
                info.activityName = Localization.GetTextByKey("cheng_zhang_ji_jin");
                ServerActivities.Add(info);
            }

            // 召回老玩家
            {
                // Added on every full refresh, with no condition.
                ActivitiesInfo4Client info = new ActivitiesInfo4Client();
                info.activitySeq = -3;
                info.type = -21;
                info.isHot = 1;
                info.activityIcon = "ui_common_dashengguilai";
                info.activityName = Localization.GetTextByKey("da_sheng_gui_lai");
                ServerActivities.Add(info);
            }
        }

        /// <summary>
        /// Upserts a single entry, then decodes its payload again only for the types that have a
        /// cached object. Entries of any other type are only stored. The specific-change event is
        /// sent whatever the type.
        /// </summary>
        private void OnDataNotifySpecificActivityInfoChanged(DataNotifySpecificActivityInfoChanged notify)
        {
            SetActivityInfo(notify.activityInfo);

            // Only the branch matching the updated type re-decodes; the other cached objects keep
            // their current values.
            if (notify.activityInfo.type == 15)
            {
                GenSevenDayLoginInfo();
            }

            else if (notify.activityInfo.type == 17)
            {
                GenTimeLimitLotteryInfo();
            }

            else if (notify.activityInfo.type == 20)
            {
                GenInvestRewardActivityInfo();
            }

            else if (notify.activityInfo.type == 27)
            {
                GenReformResActivityInfo();
            }

            if (CaltariaUnityEventManager.CheckListener("OnSpecificActivityChangeNotify"))
            {
                CaltariaUnityEventManager.Send("OnSpecificActivityChangeNotify");
            }
        }

        #region 限时招募
        /// <summary>
        /// Patches the decoded recruit object in place with the luck count and today's free count.
        /// If no type 17 entry has been decoded, the notification is ignored and no event is sent.
        /// Only the decoded object changes, so a later re-decode from the stored bytes brings back
        /// the values held in those bytes.
        /// </summary>
        private void OnDataNotifyTimeLimitRecruitChanged(DataNotifyTimeLimitRecruitChanged notify)
        {
            if (this.timeLimitActivity != null)
            {
                this.timeLimitActivity.crtLuckNum = notify.timeLimitRecruit.crtLuckNum;
                this.timeLimitActivity.todayLeftFreeCount = notify.timeLimitRecruit.todayLeftFreeCount;

                if (CaltariaUnityEventManager.CheckListener<TimeLimitRecruit>("OnTimeLimitLotteryNotify"))
                {
                    CaltariaUnityEventManager.Send<TimeLimitRecruit>("OnTimeLimitLotteryNotify", this.timeLimitActivity);
                }
            }
        }
        #endregion

        #region 投资回报
        /// <summary>
        /// Copies only isBuyed onto the decoded object. Nothing happens when no type 20 entry has
        /// been decoded.
        /// </summary>
        private void OnDataNotifyInvestRewardActivityChanged(DataNotifyInvestRewardActivityChanged notify)
        {
            if (this.investRewardActivity != null)
            {
                this.investRewardActivity.isBuyed = notify.investRewardActivity.isBuyed;

                if (CaltariaUnityEventManager.CheckListener("OnSpecificActivityChangeNotify"))
                {
                    CaltariaUnityEventManager.Send("OnSpecificActivityChangeNotify");
                }
            }
        }
        #endregion

        #region 限时打折
        private void OnDataNotifyTimeLimitDiscountChanged(DataNotifyTimeLimitDiscountChanged notify)
        {
            // The whole object is replaced, not merged, and no list entry is added for it.
            this.playerTimeLimitDiscount = notify.playerTimeLimitDiscount;

            if (CaltariaUnityEventManager.CheckListener("OnTimeLimitDiscountNotify"))
            {
                CaltariaUnityEventManager.Send("OnTimeLimitDiscountNotify");
            }
        }
        #endregion

        #region 测试服奖励
        private void OnDataNotifyTestRewardChanged(DataNotifyTestRewardChanged notify)
        {
            // totalCharge, diamond and vipExp are cached as given; GetTestPayCompensation hands
            // them back unchanged.
            this.testPayDiamond = notify.totalCharge;
            this.testPayRewardDiamond = notify.diamond;
            this.testPayRewardVipExP = notify.vipExp;

            if (CaltariaUnityEventManager.CheckListener("OnGetTestPayRewardNotify"))
            {
                CaltariaUnityEventManager.Send("OnGetTestPayRewardNotify");
            }
        }
        #endregion

        #region 邀请码
        private void OnDataNotifyInviteCodeInfoChanged(DataNotifyInviteCodeInfoChanged notify)
        {
            // The code and its info object are cached together, so the two getters always return
            // values from the same notification.
            this.myInviteCode = notify.inviteCode;
            this.inviteCodeInfo = notify.inviteCodeInfo;

            if (CaltariaUnityEventManager.CheckListener("OnInviteCodeInfoNotify"))
            {
                CaltariaUnityEventManager.Send("OnInviteCodeInfoNotify");
            }
        }
        #endregion

        #region 通用
        /// <summary>  
        /// 获取活动信息(活动Id)  
        /// </summary>  
        public ActivitiesInfo4Client GetSpecificActivityInfo(int activityId)
        {
            // Searches the server list first, then the FaceBook list, and returns null when
            // neither holds the sequence. Seq -11 and -12 are found only in the second list. This
            // lookup does not check the facebook_activity config that GetAvailableActivityList
            // checks.
            ActivitiesInfo4Client activityInfo = ServerActivities.Find((ActivitiesInfo4Client tmp) =>
            {
                return tmp.activitySeq == activityId;
            });

            if (activityInfo != null)
            {
                return activityInfo;
            }

            activityInfo = FacebookActivities.Find((ActivitiesInfo4Client tmp) =>
            {
                return tmp.activitySeq == activityId;
            });

            return activityInfo;
        }

        /// <summary>  
        /// 获取活动信息(活动类型)  
        /// </summary>  
        public ActivitiesInfo4Client GetSpecificActivityInfoByType(int activityType)
        {
            // List.Find returns the first entry of that type, so when several entries share a
            // type, the earliest in list order wins. The Gen methods depend on this lookup.
            ActivitiesInfo4Client activityInfo = ServerActivities.Find((ActivitiesInfo4Client tmp) =>
            {
                return tmp.type == activityType;
            });

            if (activityInfo != null)
            {
                return activityInfo;
            }

            activityInfo = FacebookActivities.Find((ActivitiesInfo4Client tmp) =>
            {
                return tmp.type == activityType;
            });

            return activityInfo;
        }

        /// <summary>  
        /// 获取可用活动列表  
        /// </summary>  
        public List<ActivitiesInfo4Client> GetAvailableActivityList()
        {
            // A new list is built on every call, so callers can reorder or trim it without
            // changing the stored lists; the entry objects themselves are shared.
            var activitiesInfo4Clients = new List<ActivitiesInfo4Client>();
            activitiesInfo4Clients.AddRange(ServerActivities);

            var facebookOn = WorldConfigUtil.GetConfigValue("facebook_activity", string.Empty);

            // FaceBook entries are appended only when the config value is exactly "yes" and a
            // FaceBook push has arrived; a missing key returns the empty default and hides them.
            if (facebookOn == "yes" && facebookActivity != null)
            {
                activitiesInfo4Clients.AddRange(FacebookActivities);
            }

            return activitiesInfo4Clients;
        }

        /// <summary>
        /// Requires facebookActivity to be non-null because it reads followReward directly; the
        /// only caller sets it first.
        /// </summary>
        private void FillFacebookActivities()
        {
            // Clearing first keeps repeated FaceBook pushes from stacking duplicate entries.
            FacebookActivities.Clear();

            // Example: followReward 0 adds both the follow entry and the comment entry. Any other
            // value, such as 1, adds only the comment entry.
            if (facebookActivity.followReward == 0)
            {
                ActivitiesInfo4Client info = new ActivitiesInfo4Client();
                info.activitySeq = -12;
                info.type = -12;
                info.activityIcon = "ui_common_facebook_follow";
                info.activityName = Localization.GetTextByKey("fb_guan_zhu");
                FacebookActivities.Add(info);
            }

            {
                ActivitiesInfo4Client info = new ActivitiesInfo4Client();
                info.activitySeq = -11;
                info.type = -11;
                info.activityIcon = "ui_common_facebook_comment";
                info.activityName = Localization.GetTextByKey("fb_yao_qing_ping_lun");
                FacebookActivities.Add(info);
            }
        }

        /// <summary>  
        /// 设置活动信息  
        /// </summary>  
        public void SetActivityInfo(ActivitiesInfo4Client activityInfo)
        {
            // Matches by activitySeq: an existing sequence is replaced at the same position, and a
            // new one is appended to the end.
            var index = ServerActivities.FindIndex(tmp =>
            {
                return tmp.activitySeq == activityInfo.activitySeq;
            });

            if (index != -1)
            {
                ServerActivities[index] = activityInfo;
            }
            else
            {
                ServerActivities.Add(activityInfo);
            }
        }
        #endregion

        #region 七天登录活动
        private void GenSevenDayLoginInfo()
        {
            // The local starts as null so that a missing type 15 entry clears the cached field
            // rather than leaving stale data.
            SevenDayLoginInfoV2 sevenDayLoginInfo = null;
            ActivitiesInfo4Client activityInfo = this.GetSpecificActivityInfoByType(15);

            if (activityInfo != null)
            {
                MemoryStream stream = new MemoryStream(activityInfo.activityObjectByte);
                // protobuf-net reads the entry's activityObjectByte payload into the typed object.
                sevenDayLoginInfo = ProtoBuf.Serializer.Deserialize<SevenDayLoginInfoV2>(stream);
            }

            this.sevenDayLoginInfo = sevenDayLoginInfo;
        }

        public SevenDayLoginInfoV2 GetSevenDayLoginInfo()
        {
            return this.sevenDayLoginInfo;
        }
        #endregion

        #region 限时招募
        private void GenTimeLimitLotteryInfo()
        {
            // Same pattern as the seven-day decode: null when the type 17 entry is missing,
            // otherwise decoded from its bytes.
            TimeLimitRecruit timeLimitActivity = null;
            ActivitiesInfo4Client activityInfo = this.GetSpecificActivityInfoByType(17);

            if (activityInfo != null)
            {
                MemoryStream stream = new MemoryStream(activityInfo.activityObjectByte);
                timeLimitActivity = ProtoBuf.Serializer.Deserialize<TimeLimitRecruit>(stream);
            }

            this.timeLimitActivity = timeLimitActivity;
        }

        public TimeLimitRecruit GetTimeLimitLotteryInfo()
        {
            return this.timeLimitActivity;
        }
        #endregion

        #region 投资回报
        private void GenInvestRewardActivityInfo()
        {
            // Null when the type 20 entry is missing, otherwise decoded from its bytes.
            InvestRewardActivity investRewardActivity = null;
            ActivitiesInfo4Client activityInfo = this.GetSpecificActivityInfoByType(20);

            if (activityInfo != null)
            {
                MemoryStream stream = new MemoryStream(activityInfo.activityObjectByte);
                investRewardActivity = ProtoBuf.Serializer.Deserialize<InvestRewardActivity>(stream);
            }

            this.investRewardActivity = investRewardActivity;
        }

        public InvestRewardActivity GetInvestRewardActivityInfo()
        {
            return this.investRewardActivity;
        }
        #endregion

        #region 限时打折
        public PlayerTimeLimitDiscount GetPlayerTimeLimitDiscountInfo()
        {
            return this.playerTimeLimitDiscount;
        }
        #endregion

        #region 测试服奖励
        public bool GetTestPayCompensationStatus()
        {
            // Example: totalCharge 0 gives false and 300 gives true; a negative value also gives
            // false.
            return this.testPayDiamond > 0;
        }

        /// <summary>
        /// Returns the three values cached by the last test reward notification, or zeros if none
        /// has arrived.
        /// </summary>
        public void GetTestPayCompensation(out int payDiamond, out int rewardDiamond, out int rewardVipExp)
        {
            payDiamond = this.testPayDiamond;
            rewardDiamond = this.testPayRewardDiamond;
            rewardVipExp = this.testPayRewardVipExP;
        }
        #endregion

        #region 邀请码
        public string GetMyInviteCode()
        {
            return this.myInviteCode;
        }

        public InviteCodeInfo GetInviteCodeInfo()
        {
            return this.inviteCodeInfo;
        }
        #endregion

        #region 改造晶矿高能时刻
        /// <summary>
        /// Assigns the field in both branches, so a refresh without a type 27 entry clears it.
        /// </summary>
        private void GenReformResActivityInfo()
        {
            ActivitiesInfo4Client activityInfo = this.GetSpecificActivityInfoByType(27);

            if (activityInfo != null)
            {
                MemoryStream stream = new MemoryStream(activityInfo.activityObjectByte);
                serverConfig = ProtoBuf.Serializer.Deserialize<BlackCrystalMineInfoV2>(stream);
            }
            else
            {
                serverConfig = null;
            }
        }

        public BlackCrystalMineInfoV2 GetReformResActivityInfo()
        {
            return this.serverConfig;
        }
        #endregion

        #region 月卡
        /// <summary>  
        /// 注册月卡事件  
        /// </summary>  
        private void RegisterMonthCardEvent()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyMonthCardInfoChanged>("OnDataNotifyMonthCardInfoChanged", OnDataNotifyMonthCardInfoChanged);
        }

        /// <summary>  
        /// 移除月卡事件  
        /// </summary>  
        private void UnRegisterMonthCardEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMonthCardInfoChanged>("OnDataNotifyMonthCardInfoChanged", OnDataNotifyMonthCardInfoChanged);
        }

        /// <summary>  
        /// 接收月卡信息返回  
        /// </summary>  
        private void OnDataNotifyMonthCardInfoChanged(DataNotifyMonthCardInfoChanged notify)
        {
            // Replaces the cached card and passes that same object to listeners; the activity list
            // is not rebuilt here.
            this.monthCardInfo = notify.monthCardInfo;

            if (CaltariaUnityEventManager.CheckListener<MonthCardInfo>("OnReceiveMonthCardPush"))
            {
                CaltariaUnityEventManager.Send<MonthCardInfo>("OnReceiveMonthCardPush", this.monthCardInfo);
            }
        }

        /// <summary>  
        /// 获取月卡信息数据  
        /// </summary>  
        public MonthCardInfo GetMonthCardInfo()
        {
            return this.monthCardInfo;
        }
        #endregion

        #region 成长基金
        /// <summary>  
        /// 注册成长基金事件  
        /// </summary>  
        private void RegisterGrowFundEvent()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyGrowFundInfoChanged>("OnDataNotifyGrowFundInfoChanged", OnDataNotifyGrowFundInfoChanged);
        }

        /// <summary>  
        /// 移除成长基金事件  
        /// </summary>  
        private void UnRegisterGrowFundEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyGrowFundInfoChanged>("OnDataNotifyGrowFundInfoChanged", OnDataNotifyGrowFundInfoChanged);
        }

        /// <summary>  
        /// 接收成长基金信息返回  
        /// </summary>  
        private void OnDataNotifyGrowFundInfoChanged(DataNotifyGrowFundInfoChanged notify)
        {
            // The new info is cached before the branch, so GetGrowFundInfo reflects it even when
            // no event is sent.
            growFoundInfo = notify.growFundInfo;

            // When the fund is finished, the seq -1 entry is removed at once rather than at the
            // next full refresh, and the list change event is sent. In every other case the fund
            // info itself is sent instead.
            if (growFoundInfo.isFinished == 1)
            {
                var growFundInfo4Client = ServerActivities.Find(tmp =>
                {
                    return tmp.activitySeq == -1;
                });

                if (growFundInfo4Client != null)
                {
                    ServerActivities.Remove(growFundInfo4Client);
                }

                if (CaltariaUnityEventManager.CheckListener("OnActivityListChangeNotify"))
                {
                    CaltariaUnityEventManager.Send("OnActivityListChangeNotify");
                }
            }

            else if (CaltariaUnityEventManager.CheckListener<GrowFundInfo>("OnUpdateGrowthFundCallback"))
            {
                CaltariaUnityEventManager.Send<GrowFundInfo>("OnUpdateGrowthFundCallback", this.growFoundInfo);
            }
        }

        /// <summary>  
        /// 获取成长基金信息数据  
        /// </summary>  
        /// <returns></returns>  
        public GrowFundInfo GetGrowFundInfo()
        {
            return growFoundInfo;
        }
        #endregion

        #region FaceBook活动
        /// <summary>  
        /// 注册FaceBook活动事件  
        /// </summary>  
        private void RegisterFacebookeEvent()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyFaceBookActivityChanged>("OnDataNotifyFaceBookActivityChanged", OnDataNotifyFaceBookActivityChanged);
        }

        /// <summary>  
        /// 移除FaceBook活动事件  
        /// </summary>  
        private void UnRegisterFacebookEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyFaceBookActivityChanged>("OnDataNotifyFaceBookActivityChanged", OnDataNotifyFaceBookActivityChanged);
        }

        /// <summary>  
        /// 接收FaceBook活动信息返回   
        /// </summary>  
        private void OnDataNotifyFaceBookActivityChanged(DataNotifyFaceBookActivityChanged notify)
        {
            // The object is cached before FillFacebookActivities runs, because that method reads
            // it.
            this.facebookActivity = notify.faceBookActivity;

            FillFacebookActivities();

            // The list event is sent because GetAvailableActivityList now includes the rebuilt
            // FaceBook entries.
            if (CaltariaUnityEventManager.CheckListener("OnActivityListChangeNotify"))
            {
                CaltariaUnityEventManager.Send("OnActivityListChangeNotify");
            }
        }

        /// <summary>  
        /// 获取Facebook活动信息数据  
        /// </summary>  
        /// <returns></returns>  
        public FaceBookActivity GetFacebookActivity()
        {
            return this.facebookActivity;
        }

        /// <summary>  
        /// 获取FaceBook点赞完成状态  
        /// </summary>  
        public bool GetFacebookLiked()
        {
            // Example: followReward 1 gives true; 0, any other value or no push yet gives false.
            if (facebookActivity != null)
            {
                return facebookActivity.followReward == 1;
            }

            return false;
        }

        /// <summary>  
        /// 获取FaceBook评论完成状态  
        /// </summary>  
        public bool GetGoogleCommented()
        {
            // Returns true only when facebookActivity is present and its commentReward equals 1;
            // otherwise returns false.
            if (facebookActivity != null)
            {
                return facebookActivity.commentReward == 1;
            }

            return false;
        }
        #endregion
    }
}
