/*
 * Shows a consumption-reward activity as a sorted list of reward rows and sends claim requests for
 * them. SetContent receives an ActivitiesInfo4Client and stores its activitySeq as ActivityId on
 * the first call. It then decodes the protobuf payload into one row per config and fills the
 * recycle list and the header. RequestActivityInfo asks ActivityManager for data only once
 * ActivityId is known, so the request in OnEnable does nothing before the first SetContent. After
 * that, the change notification re-reads the cached activity from ActivityManager and reruns
 * SetContent, and a window result sends a fresh request.
 */
namespace Telderix.UI
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using ProtoBuf;
    using UI;
    using UnityEngine;
    using UnityEngine.UI;
    using DG.Tweening;
    using Telderix.Common;
    using net.telderix.gecaoshoulie.mgameproto.activity;
    using net.telderix.gecaoshoulie.mgameproto.building;
    using net.telderix.gecaoshoulie.mgameproto.activity_config;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.constructions;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto.gooditem;
    using net.telderix.gecaoshoulie.mgameproto.playerinfo;
    using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
    using net.telderix.gecaoshoulie.mgameproto.vip;
    using net.telderix.utils;
    using net.telderix.common;

    public class ActivityXiaoFeiFanLiPanel : UIPanel {
        /// <summary>
        /// Used as each row's contentType and as the activity type in both the info request and the
        /// claim request, so all three uses share this one value.
        /// </summary>
        const int ActivityType = 2;
        /// <summary>
        /// Zero until SetContent gets a non-null activity; RequestActivityInfo, OnClickGetReward
        /// and OnActivityUpdate all key on it.
        /// </summary>
        int ActivityId;
        UIRecycleList list;
        Text activityTime;
        Text activityDesc;

        public override void InitUI() {
            list = GetComponentInChildren<UIRecycleList>();
            var head = transform.FindChild("Head");
            activityTime = head.GetChildComponent<Text>("Time");
            activityDesc = head.GetChildComponent<Text>("Desc");
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
        }

        void OnEnable() {
            // Listeners are added here and removed in OnDisable, so notifications reach the panel
            // only while it is active.
            CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
            CaltariaUnityEventManager.AddListener("OnActivityWindowResult", OnWindowResult);
            RequestActivityInfo();
        }

        void OnDisable() {
            CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
            CaltariaUnityEventManager.RemoveListener("OnActivityWindowResult", OnWindowResult);
        }

        public override void SetContent(object arg) {
            //此次刷新取消小红点
            if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption("OnXiaoFeiYouLiCellClicked") != true) {
                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("OnXiaoFeiYouLiCellClicked", true);
                CaltariaUnityEventManager.Send("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
            }

            // A null argument only clears the red point and leaves the list and header untouched.
            if (arg != null) {
                var activityData = (ActivitiesInfo4Client)arg;
                // Only the first activity sets the id, so later calls with a different activitySeq
                // keep the original id.
                if (ActivityId == 0) {
                    ActivityId = activityData.activitySeq;
                    RequestActivityInfo();
                }
                // activityObjectByte holds a protobuf ConsumeRewardInfoArrayV2 carrying the reward
                // configs, the received ids and the running total.
                var ns = new MemoryStream(activityData.activityObjectByte);
                var data = Serializer.Deserialize<ConsumeRewardInfoArrayV2>(ns);
                var contents = new List<ActivityXiaoFeiFanLiCell.Data>();
                for (int i = 0; i < data.configArray.Count; i++) {
                    var config = data.configArray[i];
                    var info = new ActivityXiaoFeiFanLiCell.Data();
                    info.contentId = config.consumptionId;
                    info.contentDesc = "xiao_fei".GetTextFormatEx(config.consumptionDiamondsNumber);
                    info.contentType = ActivityType;
                    // A row counts as claimed when its consumptionId appears in ReceivedRewardId.
                    info.isReceived = data.ReceivedRewardId.Contains(config.consumptionId);
                    info.needNums = new int[] { config.consumptionDiamondsNumber };
                    // Every row gets the same totalConsumeSum as progress; only its threshold
                    // differs.
                    info.progress = new int[] { data.totalConsumeSum };
                    info.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(config.itemReward);
                    info.onClicked = OnClickGetReward;
                    contents.Add(info);
                }
                //排序
                contents.Sort(SortContent);
                list.SetContent(contents);

                SetActivityTitle(activityData.startTime, activityData.endTime);
                activityDesc.text = "huo_dong_nei_rong".GetTextFormatEx(activityData.activityDescription);
            }
        }

        /// <summary>
        /// Puts unclaimed rows first. Within the same claimed state, rows whose progress has
        /// reached the threshold come first, then rows go by ascending contentId. Example: two
        /// unclaimed rows needing 300 and 1000 with progress 500 put the 300 row first, and a
        /// claimed row needing 100 goes after both.
        /// </summary>
        int SortContent(ActivityXiaoFeiFanLiCell.Data a, ActivityXiaoFeiFanLiCell.Data b) {
            if (a.isReceived != b.isReceived)
                return a.isReceived ? 1 : -1;
            bool isAFullfiil = a.progress[0] >= a.needNums[0];
            bool isBFullfiil = b.progress[0] >= b.needNums[0];
            if (isAFullfiil != isBFullfiil)
                return isAFullfiil ? -1 : 1;
            return a.contentId.CompareTo(b.contentId);
        }

        public void SetActivityTitle(long startTime, long endTime) {
            // A never-expiring end time switches the header to a fixed localized text instead of a
            // date range.
            var never = TimeUtil.isNeverExpiredTimeStamp(endTime);
            if (never == false) {
                // Both timestamps are converted to local time and formatted with a pattern taken
                // from the localization table.
                var time1 = UIMappings.ConvertJavaMillisecondsToLocal(startTime).ToString("nian_yue_ri".GetTextByKey());
                var time2 = UIMappings.ConvertJavaMillisecondsToLocal(endTime).ToString("nian_yue_ri".GetTextByKey());
                activityTime.text = "huo_dong_shi_jian".GetTextFormatEx(time1, time2);
            }
            else {
                activityTime.SetLocalizationEx("huo_dong_shi_jian_yong_jiu");
            }
        }

        /// <summary>
        /// Receives the row's contentId, wraps it in a protobuf-serialized
        /// ConsumeRewardFetchObject, and sends it with ActivityId and ActivityType.
        /// </summary>
        void OnClickGetReward(int id) {
            var fetchData = new ConsumeRewardFetchObject();
            fetchData.targetRewardId = id;
            var ns = new System.IO.MemoryStream();
            Serializer.Serialize(ns, fetchData);
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                .ActivityfetchAvailableActivityReward(ActivityId, ActivityType, ns.ToArray());
        }

        void RequestActivityInfo() {
            // Skipped while ActivityId is 0, because no activity is known yet.
            if (ActivityId != 0) {
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                    .ActivitygetSpecificActivityInfo(ActivityType, ActivityId);
            }
        }

        /// <summary>
        /// Reads the cached activity for ActivityId and rebuilds the panel; a null result only
        /// refreshes the red-point flag.
        /// </summary>
        void OnActivityUpdate() {
            var activityData = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                                   .GetSpecificActivityInfo(ActivityId);
            SetContent(activityData);
        }

        /// <summary>
        /// The window result carries no data; it only repeats the activity info request.
        /// </summary>
        void OnWindowResult() {
            RequestActivityInfo();
        }
    }
}
