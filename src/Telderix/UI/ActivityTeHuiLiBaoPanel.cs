/*
 * Lists the offers of one discount gift-bag activity and sends purchase requests to the server.
 * SetContent decodes the activity's protobuf payload and pairs each offer config with its bought
 * count. It then fills the grid with ActivityTeHuiLiBaoCell data whose buy callback is
 * OnClickGetReward. While enabled, the panel listens for activity-change and rank-list events and
 * redraws from ActivityManager's cached info for ActivityId. ActivityId stays zero until the first
 * SetContent call adopts the activity's sequence number; only after that do refresh requests go
 * out.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ActivityTeHuiLiBaoPanel : UIPanel
	{
		/// <summary>
		/// Activity type code sent with every info and reward request from this panel.
		/// </summary>
		private const int ActivityType = 21;

		private int ActivityId;

		private UIGridByAutoLayout contentList;

		private Text activityTime;

		private Text activityDesc;

		public ActivityTeHuiLiBaoPanel()
		{
		}

		private void OnActivityUpdate()
		{
			this.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfo(this.ActivityId));
		}

		/// <summary>
		/// id is the offer config id passed up from the cell. It is wrapped as the slot field of a
		/// protobuf message and sent as raw bytes, together with this activity's id and type.
		/// </summary>
		private void OnClickGetReward(int id)
		{
			DiscountsGiftBagActivityFetchObject discountsGiftBagActivityFetchObject = new DiscountsGiftBagActivityFetchObject()
			{
				slot = id
			};
			MemoryStream memoryStream = new MemoryStream();
			Serializer.Serialize<DiscountsGiftBagActivityFetchObject>(memoryStream, discountsGiftBagActivityFetchObject);
			byte[] array = memoryStream.ToArray();
			GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityfetchAvailableActivityReward(this.ActivityId, ActivityType, array);
		}

		private void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", new Action(this.OnActivityUpdate));
			CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, new Action(this.OnActivityUpdate));
		}

		private void OnEnable()
		{
			CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", new Action(this.OnActivityUpdate));
			CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, new Action(this.OnActivityUpdate));
			// Asks the server for fresh info on each enable; this does nothing on the first
			// enable, while ActivityId is still zero.
			this.RequestActivityInfo();
		}

		public override void InitUI()
		{
			this.contentList = base.GetComponentInChildren<UIGridByAutoLayout>();
			Transform head = base.transform.FindChild("Head");
			this.activityTime = MonoExt.GetChildComponent<Text>(head, "Time");
			this.activityDesc = MonoExt.GetChildComponent<Text>(head, "Desc");
		}

		private void RequestActivityInfo()
		{
			if (this.ActivityId != 0)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivitygetSpecificActivityInfo(ActivityType, this.ActivityId);
			}
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		public override void SetContent(object arg)
		{
			// The login-persistence flag is set only once, and that first time a red-point change
			// event is broadcast so listeners can re-evaluate red points.
			if (!GamePlayerInfoManager.Instance.GetLoginPersistenceOption("TeHuiLiBaoGetRedPoint"))
			{
				GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("TeHuiLiBaoGetRedPoint", true);
				CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
			}
			if (arg != null)
			{
				ActivitiesInfo4Client activitiesInfo4Client = (ActivitiesInfo4Client)arg;
				// On the first data this panel receives, it adopts the sequence number as
				// ActivityId and immediately requests fresh info for it.
				if (this.ActivityId == 0)
				{
					this.ActivityId = activitiesInfo4Client.activitySeq;
					this.RequestActivityInfo();
				}
				MemoryStream memoryStream = new MemoryStream(activitiesInfo4Client.activityObjectByte);
				DiscountsGiftBagInfoV2 discountsGiftBagInfoV2 = Serializer.Deserialize<DiscountsGiftBagInfoV2>(memoryStream);
				List<TdiscountsgiftbagTdiscountsgiftbag4Proto> configArray = discountsGiftBagInfoV2.configArray;
				List<IntIntMapEntry> boughtRecord = discountsGiftBagInfoV2.boughtInfo.boughtRecord;
				List<ActivityTeHuiLiBaoCell.Data> datas = new List<ActivityTeHuiLiBaoCell.Data>();
				for (int i = 0; i < configArray.Count; i++)
				{
					TdiscountsgiftbagTdiscountsgiftbag4Proto config = configArray[i];
					// Offers with no entry in the bought record keep buyTimes at its default of
					// zero.
					IntIntMapEntry intIntMapEntry = boughtRecord.Find((IntIntMapEntry tmp) => tmp.key == config.id);
					ActivityTeHuiLiBaoCell.Data data = new ActivityTeHuiLiBaoCell.Data()
					{
						config = config
					};
					if (intIntMapEntry != null)
					{
						data.buyTimes = intIntMapEntry.value;
					}
					data.buyAction = new Action<int>(this.OnClickGetReward);
					datas.Add(data);
				}
				// Clearing before appending replaces the whole list on each update instead of
				// adding duplicate cells.
				this.contentList.Clear();
				this.contentList.AppendRange(datas.ToArray());
				this.SetActivityTitle(activitiesInfo4Client.startTime, activitiesInfo4Client.endTime);
				this.activityDesc.text = Localization.GetTextFormatEx("huo_dong_nei_rong", new object[] { activitiesInfo4Client.activityDescription });
			}
		}

		public void SetActivityTitle(long startTime, long endTime)
		{
			// A never-expiring end time shows a permanent-activity label instead of a date range.
			if (TimeUtil.isNeverExpiredTimeStamp(endTime))
			{
				this.activityTime.SetLocalizationEx("huo_dong_shi_jian_yong_jiu");
			}
			else
			{
				// Timestamps are Java-style milliseconds; they are converted to local time and
				// formatted with a localized date pattern.
				string startTimeText = UIMappings.ConvertJavaMillisecondsToLocal(startTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
				string endTimeText = UIMappings.ConvertJavaMillisecondsToLocal(endTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
				this.activityTime.text = Localization.GetTextFormatEx("huo_dong_shi_jian", new object[] { startTimeText, endTimeText });
			}
		}
	}
}
