/*
 * Shows a purchase-reward activity in which each configured item to buy becomes a list row with
 * its bought count, target count, rewards and claimed state. SetContent is the entry point for
 * data, and its first non-null call records the activity id, after which RequestActivityInfo asks
 * ActivityManager for this activity's data. While the panel is enabled, a change notification
 * makes OnActivityUpdate read the stored activity back through SetContent, and an activity window
 * result triggers another request. Claiming a row serializes a fetch object and sends it with the
 * activity id and type 7.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.gecaoshoulie.proto.SC;
using net.telderix.utils;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ActivityGouMaiYouLiPanel : UIPanel
    {
        /// <summary>
        /// Type code for this activity; RequestActivityInfo and OnClickGetReward pass the same
        /// value 7 as a literal.
        /// </summary>
        private const int ActivityType = 7;

        /// <summary>
        /// Stays zero until SetContent receives its first non-null activity; RequestActivityInfo
        /// sends nothing while it is zero.
        /// </summary>
        private int ActivityId;

        private UIRecycleList contentList;

        private Text activityTime;

        private Text activityDesc;

        public override void InitUI()
        {
            this.contentList = base.GetComponentInChildren<UIRecycleList>();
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
            CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", new System.Action(this.OnActivityUpdate));
            CaltariaUnityEventManager.AddListener("OnActivityWindowResult", new System.Action(this.OnWindowResult));
            // On the first opening ActivityId is still zero, so this request only goes out on
            // later enables; the first one is issued from SetContent.
            this.RequestActivityInfo();
        }

        private void OnDisable()
        {
            // C# delegates wrapping the same method and instance compare equal, so these new
            // delegates match the ones added in OnEnable.
            CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", new System.Action(this.OnActivityUpdate));
            CaltariaUnityEventManager.RemoveListener("OnActivityWindowResult", new System.Action(this.OnWindowResult));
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
                    // Only the first activity fixes the id; later calls do not overwrite it, so
                    // requests and claims keep targeting that activity.
                    this.ActivityId = activitiesInfo4Client.activitySeq;
                    this.RequestActivityInfo();
                }
                MemoryStream source = new MemoryStream(activitiesInfo4Client.activityObjectByte);
                // The payload bytes are a protobuf-net message holding the reward configs, the
                // purchase records and the ids already claimed.
                ShoppingRewardInfoArrayV2 shoppingRewardInfoArrayV = Serializer.Deserialize<ShoppingRewardInfoArrayV2>(source);
                List<ActivityGouMaiYouLiCell.Data> list = new List<ActivityGouMaiYouLiCell.Data>();
                for (int i = 0; i < shoppingRewardInfoArrayV.configArray.Count; i++)
                {
                    ToperateactivityBuyreward4Proto config = shoppingRewardInfoArrayV.configArray[i];
                    // Looks up the bought item as a reward of quantity 1; only its itemName is
                    // used, filling the placeholder in the config's text format.
                    RewardEntity rewardById = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(config.buyItemId, 1L);
                    // Purchase record matched by item id; when no record exists the row counts
                    // zero bought.
                    ShoppingRecord shoppingRecord = shoppingRewardInfoArrayV.shoppingRecord.Find((ShoppingRecord obj) => obj.itemId == config.buyItemId);
                    ActivityGouMaiYouLiCell.Data data = new ActivityGouMaiYouLiCell.Data();
                    data.contentId = config.id;
                    data.contentDesc = string.Format(config.txt, rewardById.itemName);
                    // Single-element arrays, because rows compare progress[0] with needNums[0]:
                    // for example 2 bought against a buyNum of 5 is not yet reached.
                    data.needNums = new int[1] { config.buyNum };
                    int num = (shoppingRecord == null) ? 0 : shoppingRecord.totalBoughtCount;
                    data.progress = new int[1] { num };
                    data.conditionTypes = new int[1] { config.buyItemId };
                    data.jumpUrl = config.url;
                    // Claimed state is keyed by the config id, the same id that comes back to
                    // OnClickGetReward when the row is claimed.
                    data.isReceived = shoppingRewardInfoArrayV.ReceivedRewardId.Contains(config.id);
                    data.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(config.itemReward);
                    data.onClicked = this.OnClickGetReward;
                    list.Add(data);
                }
                // Sorted before display so unclaimed rows that reached their target come first;
                // see SortContent.
                list.Sort((ActivityGouMaiYouLiCell.Data a, ActivityGouMaiYouLiCell.Data b) => this.SortContent(a, b));
                // Cleared before refilling so rows from a previous call do not remain.
                this.contentList.Clear();
                this.contentList.SetContent(list);
                this.SetActivityTitle(activitiesInfo4Client.startTime, activitiesInfo4Client.endTime);
                this.activityDesc.text = Localization.GetTextFormatEx("huo_dong_nei_rong", new object[1] { activitiesInfo4Client.activityDescription });
            }
        }

        /// <summary>
        /// Orders rows in three tiers: unclaimed before claimed, then target reached before not
        /// reached, then ascending contentId. Example: claimed id 1, unclaimed id 2 at 1/5 and
        /// unclaimed id 4 at 5/5 sort as 4, 2, 1.
        /// </summary>
        private int SortContent(ActivityGouMaiYouLiCell.Data a, ActivityGouMaiYouLiCell.Data b)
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
            // An end time flagged as never expiring shows the permanent-activity text instead of a
            // date range.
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
            // The claim payload names the reward config id and is sent together with the activity
            // id and type code 7.
            ShoppingRewardFetchObject shoppingRewardFetchObject = new ShoppingRewardFetchObject();
            shoppingRewardFetchObject.targetRewardId = id;
            MemoryStream memoryStream = new MemoryStream();
            Serializer.Serialize(memoryStream, shoppingRewardFetchObject);
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityfetchAvailableActivityReward(ActivityId, 7, memoryStream.ToArray());
        }

        private void RequestActivityInfo()
        {
            if (this.ActivityId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivitygetSpecificActivityInfo(7, this.ActivityId);
            }
        }

        private void OnActivityUpdate()
        {
            // Reads the activity stored under ActivityId and redraws through SetContent; a null
            // result changes nothing.
            ActivitiesInfo4Client specificActivityInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfo(this.ActivityId);
            this.SetContent(specificActivityInfo);
        }

        private void OnWindowResult()
        {
            // Any activity window result re-requests this activity's data, which again sends
            // nothing while ActivityId is zero.
            this.RequestActivityInfo();
        }
    }
}
