/*
 * Turns an ActivitiesInfo4Client into a sorted list of ActivityChongZhiFanLiCell rows plus a
 * header with a time range and a description. The activity id is learnt from the first non-null
 * SetContent call, and until then RequestActivityInfo sends nothing. After that, enabling the
 * panel requests the activity from ActivityManager. The "OnSpecificActivityChangeNotify" event
 * makes OnActivityUpdate read the cached info back and rebuild the list through SetContent. Row
 * clicks come back to OnClickGetReward, which sends a protobuf-encoded claim for that row's id.
 */
using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using UnityEngine.UI;

using ProtoBuf;

using Telderix.Common;

using net.telderix.gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.utils;

namespace Telderix.UI
{
	public class ActivityChongZhiFanLiPanel : UIPanel
	{
		/// <summary>
		/// Sent as the activity type with every request and claim; ActivityId stays 0 until
		/// SetContent receives data.
		/// </summary>
		private const int ActivityType = 1;
		private int ActivityId = 0;

		private UIRecycleList contentList;
		private Text activityTime;
		private Text activityDesc;

		public override void InitUI()
		{
			contentList = base.GetComponentInChildren<UIRecycleList>();

			Transform head = base.transform.FindChild("Head");
			activityTime = head.GetChildComponent<Text>("Time");
			activityDesc = head.GetChildComponent<Text>("Desc");
		}

		public override void RefreshContent()
		{

		}
		
		public override void ClearContent()
		{
		}

        void OnEnable()
        {
			CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
	
			RequestActivityInfo();
		}
		
		void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
		}
		
		
		public override void SetContent (object arg)
		{
            if (!GamePlayerInfoManager.Instance.GetLoginPersistenceOption("OnChongZhiYouLiCellClicked"))
            {
                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("OnChongZhiYouLiCellClicked", true);
                CaltariaUnityEventManager.Send("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
            }

            if (arg != null)
            {
				ActivitiesInfo4Client actInfo = (ActivitiesInfo4Client)arg;
                // Only the first data sets the id and requests fresh info. Later calls, including
                // those from OnActivityUpdate, skip this, so an update does not trigger another
                // request.
                if (ActivityId == 0)
                {
                    ActivityId = actInfo.activitySeq;
                    RequestActivityInfo();
                }
                

				// activityObjectByte holds a protobuf ChargeRewardInfoArrayV2 carrying the tier
				// configs, the total charged sum and the ids already claimed.
				ChargeRewardInfoArrayV2 info = ProtoBufUtil.ProtoBufFromBytes<ChargeRewardInfoArrayV2>(actInfo.activityObjectByte);

				List<ActivityChongZhiFanLiCell.Data> source = new List<ActivityChongZhiFanLiCell.Data>();
				
				for(int i=0 ; i<info.configArray.Count ; i++)
				{
					ToperateactivityRechargerebate4Proto itemSource = info.configArray[i];

					ActivityChongZhiFanLiCell.Data item = new ActivityChongZhiFanLiCell.Data();
					item.contentId = itemSource.rechargeId;
					item.contentType = 1;
                    item.contentDesc = Telderix.Common.Localization.GetTextFormatEx("chong_zhi_jin_e_da_dao", itemSource.rechargeNumber);
					item.needNums = new int[] {itemSource.rechargeNumber};
					// Every row shares the same progress, totalChargeSum, and differs only in its
					// own target, rechargeNumber.
					item.progress = new int[] {info.totalChargeSum};
					item.isReceived = info.ReceivedRewardId.Contains(itemSource.rechargeId);
					item.jumpUrl = itemSource.connectInterface;
					item.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(itemSource.itemReward);
					item.onClicked = OnClickGetReward;

					source.Add(item);
				}

				source.Sort(SortConent);

				contentList.Clear();
				contentList.SetContent(source);

                SetActivityTitle(actInfo.startTime, actInfo.endTime);
                activityDesc.text = Localization.GetTextFormatEx("huo_dong_nei_rong", actInfo.activityDescription);
			}
			
		}

		/// <summary>
		/// Orders unclaimed rows before claimed ones, then reached targets before unreached ones,
		/// then by contentId ascending. Example with a total of 600: id 1 (need 100, claimed), id 2
		/// (need 500) and id 3 (need 1000) sort as 2, 3, 1.
		/// </summary>
		private int SortConent(ActivityChongZhiFanLiCell.Data a,ActivityChongZhiFanLiCell.Data b)
		{
			if(a.isReceived != b.isReceived)
			{
				return a.isReceived ? 1:-1;
			}
			
			bool aSatisfaitCondtion = a.progress[0] >= a.needNums[0];
			bool bSatisfaitCondtion = b.progress[0] >= b.needNums[0];
			if(aSatisfaitCondtion != bSatisfaitCondtion)
			{
				return aSatisfaitCondtion ? -1:1;
			}
			
			return a.contentId.CompareTo(b.contentId);
		}

        /// <summary>
        /// Sets the activity title.
        /// </summary>
        /// <param name="startTime">Start time.</param>
        /// <param name="endTime">End time.</param>
        public void SetActivityTitle(long startTime, long endTime)
        {
            // Times are Java-style millisecond stamps, converted to local time and formatted with
            // a localized date pattern. A stamp that TimeUtil marks as never expiring shows a
            // fixed text instead.
            if (!TimeUtil.isNeverExpiredTimeStamp(endTime))
            {
                string startTimeStr = UIMappings.ConvertJavaMillisecondsToLocal(startTime).ToString(Telderix.Common.Localization.GetTextByKey("nian_yue_ri"));
                string endTimeStr = UIMappings.ConvertJavaMillisecondsToLocal(endTime).ToString(Telderix.Common.Localization.GetTextByKey("nian_yue_ri"));

                activityTime.text = Telderix.Common.Localization.GetTextFormatEx("huo_dong_shi_jian", startTimeStr, endTimeStr);
            }
            else
            {
                activityTime.SetLocalizationEx("huo_dong_shi_jian_yong_jiu");
            }
        }

		private void OnClickGetReward(int id)
		{
			ChargeRewardFetchObject obj = new ChargeRewardFetchObject();
			obj.targetRewardId = id;

			// The claim is the serialized ChargeRewardFetchObject bytes, sent together with
			// ActivityId and ActivityType.
			MemoryStream ms = new MemoryStream();
			Serializer.Serialize<ChargeRewardFetchObject>(ms,obj);
			
			GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityfetchAvailableActivityReward(ActivityId,ActivityType,ms.ToArray());
		}

		private void RequestActivityInfo()
		{
            if (ActivityId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivitygetSpecificActivityInfo(ActivityType, ActivityId);
            }
		}

		private void OnActivityUpdate()
		{
			// If ActivityManager returns null, SetContent runs only its red point step and leaves
			// the list as it is.
			ActivitiesInfo4Client info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfo(ActivityId);
			SetContent(info);
		}
	}
}
