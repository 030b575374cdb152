/*
 * Shows the fight-power ranking activity: the reward tiers, who currently holds each single-place
 * tier, and the player's own power, rank and gap to the next place. SetContent decodes the
 * activity payload into tier configs. It combines them with the FIGHT_FORCE leaderboard cached in
 * LeaderboardManager to build ActivityRankCell data for a recycling list. While enabled, the panel
 * redraws from ActivityManager's cached info whenever an activity-change or rank-list event fires.
 * ActivityId is adopted from the first data received; after that, refresh requests are sent on
 * enable. The Show button opens the leaderboard window on the fight-power board.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ActivityZhanLiBiPinPanel : UIPanel
	{
		/// <summary>
		/// Activity type code sent with info requests from this panel.
		/// </summary>
		private const int ActivityType = 18;
		private int ActivityId;
		private UIRecycleList contentList;
		private Text activityTime;
		private Text activityDesc;
		private Text selfRankText;
		private Text rankInfoText;

		public ActivityZhanLiBiPinPanel()
		{
		}

		public override void InitUI()
		{
			this.contentList = base.GetComponentInChildren<UIRecycleList>();
			Transform head = base.transform.FindChild("Head");
			this.activityTime = MonoExt.GetChildComponent<Text>(head, "Time");
			this.activityDesc = MonoExt.GetChildComponent<Text>(head, "Desc");
			this.selfRankText = MonoExt.GetChildComponent<Text>(this.tran, "Self/MyRank");
			this.rankInfoText = MonoExt.GetChildComponent<Text>(this.tran, "Self/Info");
			// The button listener is added here, once, in InitUI.
			MonoExt.GetChildComponent<Button>(this.tran, "Self/Show").onClick.AddListener(new UnityAction(this.OnClickGotoLeadboardWindow));
		}

		private void OnActivityUpdate()
		{
			this.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfo(this.ActivityId));
		}

		private void OnClickGotoLeadboardWindow()
		{
			LeaderboardWindow window = CaltariaWinManager.GetWindow<LeaderboardWindow>();
			window.Open();
			window.SetDisplayLeaderboard(RankType.FIGHT_FORCE);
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
			this.RequestActivityInfo();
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
			if (arg != null)
			{
				ActivitiesInfo4Client activitiesInfo4Client = (ActivitiesInfo4Client)arg;
				// On the first data received, the panel adopts its sequence number as ActivityId
				// and requests fresh info for it.
				if (this.ActivityId == 0)
				{
					this.ActivityId = activitiesInfo4Client.activitySeq;
					this.RequestActivityInfo();
				}
				MemoryStream memoryStream = new MemoryStream(activitiesInfo4Client.activityObjectByte);
				CompleteRankFightValue rankFightValue = Serializer.Deserialize<CompleteRankFightValue>(memoryStream);
				List<TcompeterankFightvaluerank4Proto> configArray = rankFightValue.configArray;
				DataNotifyRankingGetRankListByTypeChanged rankDataByType = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetRankDataByType(RankType.FIGHT_FORCE);
				// Reward-delivery time, formatted from the activity end time and shown on tiers
				// that have no named holder.
				string rewardTimeText = UIMappings.ConvertJavaMillisecondsToLocal(activitiesInfo4Client.endTime).ToString(Localization.GetTextByKey("shi_jian_ge_shi"));
				List<ActivityRankCell.Data> datas = new List<ActivityRankCell.Data>();
				for (int i = 0; i < configArray.Count; i++)
				{
					ActivityRankCell.Data datum = new ActivityRankCell.Data()
					{
						rankUp = configArray[i].rankup,
						rankDown = configArray[i].rankdown
					};
					// A tier covering one place, such as rankUp 1 and rankDown 1, names the player
					// at that place when the leaderboard has at least that many entries. It reads
					// roles by position rankUp - 1. Range tiers and places not yet filled show the
					// reward time instead.
					if (datum.rankUp == datum.rankDown)
					{
						if (rankDataByType.roles.Count >= datum.rankUp)
						{
							string playerName = rankDataByType.roles[datum.rankUp - 1].player_name;
							datum.playerName = Localization.GetTextFormatEx("dang_qian_shang_bang_wan_jia", new object[] { playerName });
						}
						else
						{
							datum.playerName = Localization.GetTextFormatEx("jiang_li_fa_fang_shi_jian", new object[] { rewardTimeText });
						}
					}
					else
					{
						datum.playerName = Localization.GetTextFormatEx("jiang_li_fa_fang_shi_jian", new object[] { rewardTimeText });
					}
					// PackageManager turns each tier's reward field into displayable reward
					// entries.
					datum.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(configArray[i].reward);
					datas.Add(datum);
				}
				// The list is cleared before the new tier data is set, so each update replaces it.
				this.contentList.Clear();
				this.contentList.SetContent(datas);
				// When the leaderboard has no self entry, the player's own total power from
				// UserInfoManager is shown instead.
				if (rankDataByType.selfRole == null)
				{
					long playerTotalFigthValue = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerTotalFigthValue();
					this.selfRankText.text = Localization.GetTextFormatEx("wo_de_zong_zhan_li", new object[] { playerTotalFigthValue.ToTenThousandString() });
				}
				else
				{
					this.selfRankText.text = Localization.GetTextFormatEx("wo_de_zong_zhan_li", new object[] { rankDataByType.selfRole.player_fight.ToTenThousandString() });
				}
				// A missing self entry or a negative rank counts as not ranked.
				if (rankDataByType.selfRole == null || rankDataByType.selfRole.rank < 0)
				{
					this.rankInfoText.text = Localization.GetTextByKey("wei_shang_bang");
				}
				else
				{
					this.rankInfoText.text = Localization.GetTextFormatEx("di_ji_ming_220008", new object[] { string.Concat("<color=yellow> ", rankDataByType.selfRole.rank, " </color>") });
					// Rank 1 has no one above it, so the gap text is appended only below first
					// place.
					if (rankDataByType.selfRole.rank > 1)
					{
						int rank = rankDataByType.selfRole.rank - 1;
						long playerFight = 0L;
						// The gap is the power of the player one place higher, minus the player's
						// own power, plus one: 12000 against 10500 gives 1501. If that player is
						// not in the fetched list, the gap stays 0.
						RoleRankInfo roleRankInfo = rankDataByType.roles.Find((RoleRankInfo tmp) => tmp.rank == rank);
						if (roleRankInfo != null)
						{
							playerFight = roleRankInfo.player_fight - rankDataByType.selfRole.player_fight + 1L;
						}
						Text text = this.rankInfoText;
						text.text = string.Concat(text.text, Localization.GetTextFormatEx("zhan_li_pai_ming_ti_sheng", new object[] { playerFight.ToTenThousandString() }));
					}
				}
				this.SetActivityTitle(activitiesInfo4Client.startTime, activitiesInfo4Client.endTime);
				this.activityDesc.text = Localization.GetTextFormatEx("huo_dong_nei_rong", new object[] { activitiesInfo4Client.activityDescription });
			}
		}

		public void SetActivityTitle(long startTime, long endTime)
		{
			// Same date-range logic as the gift-bag panel: a never-expiring end time shows a
			// permanent label.
			if (net.telderix.utils.TimeUtil.isNeverExpiredTimeStamp(endTime))
			{
				this.activityTime.SetLocalizationEx("huo_dong_shi_jian_yong_jiu");
			}
			else
			{
				string startTimeText = UIMappings.ConvertJavaMillisecondsToLocal(startTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
				string endTimeText = UIMappings.ConvertJavaMillisecondsToLocal(endTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
				this.activityTime.text = Localization.GetTextFormatEx("huo_dong_shi_jian", new object[] { startTimeText, endTimeText });
			}
		}
	}
}
