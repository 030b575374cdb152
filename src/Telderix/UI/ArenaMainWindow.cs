/*
 * Main arena screen that holds the role, reward and challenge views. Setting content asks the
 * arena manager for fresh user info and at once draws the views from the info the manager already
 * holds. When the user info event arrives, the screen first shows any new-best-rank tip and rank
 * change toast, then redraws. Competitors are drawn from the manager. They are matched anew only
 * while its needRefreshCompetitors flag is set, and the flag is cleared here so the new match runs
 * once.
 */
using net.telderix.common;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using Telderix.Common;
using Telderix.UI;

namespace Telderix.UI
{
	public class ArenaMainWindow : FullScreenWindow
	{
		private ArenaRoleInformationView arenaRoleInformationView;
		private ArenaRewardView arenaRewardView;
		private ArenaChallengeInformationView arenaChallengeInformationView;

		public ArenaMainWindow()
			: base()
		{
		}

		protected override void InitUI()
		{
			var backButton = tran.GetChildComponent<Button>("ArenaPanel/Header/Back");
			backButton.AppendClick(BackOrGoToMainScene);
			arenaRoleInformationView = tran.GetChildComponent<ArenaRoleInformationView>("ArenaPanel/MainPanel/Left/RoleInfo");
			arenaRewardView = tran.GetChildComponent<ArenaRewardView>("ArenaPanel/MainPanel/Left/Reward");
			arenaChallengeInformationView = tran.GetChildComponent<ArenaChallengeInformationView>("ArenaPanel/MainPanel/Right/ChallengeInfo");
			SetLocalization();
		}

		private void SetLocalization()
		{
			tran.GetChildComponent<Text>("ArenaPanel/MainPanel/Right/Menu/IntegralBtn/Text").SetLocalizationEx("jing_ji_chang_ji_fen_12012");
			tran.GetChildComponent<Text>("ArenaPanel/MainPanel/Right/Menu/JournalBtn/Text").SetLocalizationEx("jing_ji_chang_ri_zhi_12010");
			tran.GetChildComponent<Text>("ArenaPanel/MainPanel/Right/Menu/LuckyRankBtn/Text").SetLocalizationEx("xing_yun_pai_ming");
			tran.GetChildComponent<Text>("ArenaPanel/MainPanel/Right/Menu/RewardBtn/Text").SetLocalizationEx("jing_ji_chang_jiang_li");
			tran.GetChildComponent<Text>("ArenaPanel/MainPanel/Right/Menu/ShopBtn/Text").SetLocalizationEx("jing_ji_chang_shang_dian");
		}

		protected override void OnOpened()
		{
		}
		
		protected override void OnClosed()
		{
		}

		protected override void RegisterEvent()
		{
			base.RegisterEvent();
			CaltariaUnityEventManager.AddListener(ArenaEvents.ArenaUserInfoRecieved, OnArenaUserInfoRecieved);
		}

		protected override void UnregisterEvent()
		{
			base.UnregisterEvent();
			CaltariaUnityEventManager.RemoveListener(ArenaEvents.ArenaUserInfoRecieved, OnArenaUserInfoRecieved);
		}

		private void OnArenaUserInfoRecieved()
		{
			ShowNewTopRankTip();
			ShowRankChanged();
			SetContentByArenaUserInfo();
		}

		protected override UIWindow SetInnerContent(object data)
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.RequestGetArenaUserInfo();
			SetContentByArenaUserInfo();
			arenaChallengeInformationView.SetContentByCompetitors();
			if (GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.needRefreshCompetitors)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.needRefreshCompetitors = false;
				arenaChallengeInformationView.MatchCompetitors();
			}
			return this;
		}
		
		public override void RefreshContent()
		{
			SetContent(null);
		}
		
		public override void ClearContent()
		{
		}

		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
			SetContent(null);
		}

		private void SetContentByArenaUserInfo()
		{
			var arenaUserInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetArenaUserInfo();
			// With no user info yet, none of the three views is touched.
			if (arenaUserInfo != null)
			{
				arenaRoleInformationView.SetContent();
				arenaRewardView.SetContent();
				arenaChallengeInformationView.SetContentByArenaUserInfo();
			}
		}

		private void ShowRankChanged()
		{
			// A pending rank change from the manager is shown once as a toast and then cleared.
			// With currentNum 5 and rankingNum 3, the toast gets base 8 and addon -3, so base plus
			// addon equals the current number, 5.
			var rankInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.rankInfo;
			if (rankInfo != null)
			{
				CaltariaWinManager.Show<ArenaRankChangedToast>(new ArenaRankChangedToast.Data()
				{
					baseFightValue = rankInfo.records.currentNum + rankInfo.records.rankingNum,
					addonFightValue = -rankInfo.records.rankingNum
				});
				GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.rankInfo = null;
			}
		}

		private void ShowNewTopRankTip()
		{
			var arenaUserInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetArenaUserInfo();
			if (arenaUserInfo == null)
			{
				return;
			}
			// The new best is stored before any check, so each user info reply is compared with
			// the one before it. A stored 0 means there is no earlier value, and no tip is shown.
			var lastTopRanking = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.LastTopRank;
			var topRanking = arenaUserInfo.maxRanking;
			GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.LastTopRank = topRanking;
			if (lastTopRanking == 0)
			{
				return;
			}
			// The code treats a smaller number as a better rank. A best of 80 after 120 goes on,
			// while 120 after 80, or an unchanged best, stops here.
			if (topRanking >= lastTopRanking)
			{
				return;
			}
			var topRankRewardLevel = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetTopRankRewardLevel(topRanking);
			var lastTopRankRewardLevel = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetTopRankRewardLevel(lastTopRanking);
			// Only a drop in reward level shows the tip. If 80 and 120 map to the same level,
			// nothing is shown.
			if (topRankRewardLevel >= lastTopRankRewardLevel)
			{
				return;
			}
			CaltariaWinManager.Show<ArenaTopRankTipWindow>(topRanking);
		}
	}
}
