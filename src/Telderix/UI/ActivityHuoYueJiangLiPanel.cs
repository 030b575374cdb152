/*
 * Shows an activeness-reward activity: each config becomes an ActivityHuoYueJiangLiCell row whose
 * progress comes from the matching task's progress record. SetContent decodes the protobuf
 * payload, builds and sorts the rows, then fills the recycle list and header. Its first non-null
 * call also records the activity id and requests data through RequestActivityInfo with type 3.
 * While enabled, the panel listens for the change notification and redraws from ActivityManager's
 * stored activity. A row's claim comes back to OnClickGetReward with the config's activeTypeId.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.utils;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ActivityHuoYueJiangLiPanel : UIPanel
    {
        /// <summary>
        /// Type code for this activity; requests and claims pass the literal 3, the same value.
        /// </summary>
        private const int ActivityType = 3;

        /// <summary>
        /// Zero until the first non-null SetContent call; nothing is requested while it is zero.
        /// </summary>
        private int ActivityId;

        private UIRecycleList list;

        private Text activityTime;

        private Text activityDesc;

        public override void InitUI()
        {
            this.list = base.GetComponentInChildren<UIRecycleList>();
            Transform transform = base.transform.FindChild("Head");
            this.activityTime = MonoExt.GetChildComponent<Text>(transform, "Time");
            this.activityDesc = MonoExt.GetChildComponent<Text>(transform, "Desc");
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", new Action(this.OnActivityUpdate));
            // On the first opening ActivityId is still zero, so this request only goes out on
            // later enables.
            this.RequestActivityInfo();
        }

        private void OnDisable()
        {
            // A new delegate over the same method and instance compares equal to the one added in
            // OnEnable.
            CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", new Action(this.OnActivityUpdate));
        }

        //
        // 摘要:
        //     设置面板内容
        public override void SetContent(object arg)
        {
            // A null argument leaves the current rows and header untouched.
            if (arg != null)
            {
                ActivitiesInfo4Client activitiesInfo4Client = (ActivitiesInfo4Client)arg;
                if (this.ActivityId == 0)
                {
                    // Only the first activity fixes the id; later calls do not overwrite it.
                    this.ActivityId = activitiesInfo4Client.activitySeq;
                    this.RequestActivityInfo();
                }
                MemoryStream source = new MemoryStream(activitiesInfo4Client.activityObjectByte);
                // The payload holds the reward configs, per-task progress records and the ids
                // already claimed.
                ActiveRewardInfoArrayV2 activeRewardInfoArrayV = Serializer.Deserialize<ActiveRewardInfoArrayV2>(source);
                // This local list shadows the field; this.list further down refers to the
                // UIRecycleList.
                List<ActivityHuoYueJiangLiCell.Data> list = new List<ActivityHuoYueJiangLiCell.Data>();
                for (int i = 0; i < activeRewardInfoArrayV.configArray.Count; i++)
                {
                    ToperateactivityActivetype4Proto config = activeRewardInfoArrayV.configArray[i];
                    ActivityHuoYueJiangLiCell.Data data = new ActivityHuoYueJiangLiCell.Data();
                    // The progress record is chosen by the config's first task type only; when
                    // none matches, progress counts as zero.
                    TaskProgressDetail taskProgressDetail = activeRewardInfoArrayV.finishStatus.Find((TaskProgressDetail obj) => obj.taskType == config.taskType[0]);
                    data.contentId = config.activeTypeId;
                    data.contentDesc = config.activeTypeDescribe[0];
                    // needNums keeps every entry of finishTaskParameter2, but the cell and
                    // SortContent compare only needNums[0] against the single progress value.
                    data.needNums = config.finishTaskParameter2.ToArray();
                    int num = (taskProgressDetail == null) ? 0 : taskProgressDetail.taskRequirementDetail2;
                    data.progress = new int[1] { num };
                    // Claimed state is keyed by activeTypeId, the same id passed back to
                    // OnClickGetReward on a claim.
                    data.isReceived = activeRewardInfoArrayV.ReceivedRewardId.Contains(config.activeTypeId);
                    data.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(config.itemReward);
                    // An empty connectInterface leaves an unreached row's button disabled in the
                    // cell; a non-empty one lets it jump.
                    data.jumpUrl = config.connectInterface;
                    data.onClicked = this.OnClickGetReward;
                    list.Add(data);
                }
                // Sorted so unclaimed rows that reached their target come first; see SortContent.
                list.Sort((ActivityHuoYueJiangLiCell.Data a, ActivityHuoYueJiangLiCell.Data b) => this.SortContent(a, b));
                // Cleared before refilling so rows from a previous call do not remain.
                this.list.Clear();
                this.list.SetContent(list);
                this.SetActivityTitle(activitiesInfo4Client.startTime, activitiesInfo4Client.endTime);
                this.activityDesc.text = Localization.GetTextFormatEx("huo_dong_nei_rong", new object[1] { activitiesInfo4Client.activityDescription });
            }
        }

        /// <summary>
        /// Orders rows in three tiers: unclaimed before claimed, then target reached before not
        /// reached, then ascending contentId. Example: claimed id 1, unclaimed id 3 at 0/2 and
        /// unclaimed id 5 at 2/2 sort as 5, 3, 1.
        /// </summary>
        private int SortContent(ActivityHuoYueJiangLiCell.Data a, ActivityHuoYueJiangLiCell.Data b)
        {
            if (a.isReceived != b.isReceived)
            {
                return a.isReceived ? 1 : (-1);
            }
            bool flag = a.progress[0] >= a.needNums[0];
            bool flag2 = b.progress[0] >= b.needNums[0];
            if (flag != flag2)
            {
                return flag ? (-1) : 1;
            }
            return a.contentId.CompareTo(b.contentId);
        }

        public void SetActivityTitle(long startTime, long endTime)
        {
            // A never-expiring end time shows the permanent-activity text instead of a date range.
            if (!TimeUtil.isNeverExpiredTimeStamp(endTime))
            {
                // Times are epoch milliseconds converted to local time and formatted with the
                // localized date pattern.
                string text = UIMappings.ConvertJavaMillisecondsToLocal(startTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
                string text2 = UIMappings.ConvertJavaMillisecondsToLocal(endTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
                this.activityTime.text = Localization.GetTextFormatEx("huo_dong_shi_jian", new object[2] { text, text2 });
            }
            else
            {
                LocalizationExtension.SetLocalizationEx(this.activityTime, "huo_dong_shi_jian_yong_jiu");
            }
        }

        private void OnClickGetReward(int id)
        {
            // The claim payload names the activeTypeId and is sent with the activity id and type
            // code 3.
            ActiveRewardFetchObject activeRewardFetchObject = new ActiveRewardFetchObject();
            activeRewardFetchObject.targetRewardId = id;
            MemoryStream memoryStream = new MemoryStream();
            Serializer.Serialize(memoryStream, activeRewardFetchObject);
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityfetchAvailableActivityReward(ActivityId, 3, memoryStream.ToArray());
        }

        private void RequestActivityInfo()
        {
            if (this.ActivityId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivitygetSpecificActivityInfo(3, this.ActivityId);
            }
        }

        private void OnActivityUpdate()
        {
            // Reads the activity stored under ActivityId and redraws through SetContent; a null
            // result changes nothing.
            ActivitiesInfo4Client specificActivityInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfo(ActivityId);
            this.SetContent(specificActivityInfo);
        }
    }
}
