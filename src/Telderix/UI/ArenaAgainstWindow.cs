/*
 * Pre-fight screen that shows the player's line-up beside a competitor's and starts an arena
 * fight. Opening resets the cached competitor to the arena manager's empty user info. The
 * competitor event replaces that info and reruns SetContent. SetInnerContent redraws both line-up
 * views from the manager's own user info and from that cache. The fight button checks that a
 * competitor is set and that at least one mecha slot is filled, and then StartFight sends the
 * request.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using Telderix.UI;

namespace Telderix.UI
{
	public class ArenaAgainstWindow : FullScreenWindow
	{
		private ArenaAgainstLineUpView myLineUpView;
		private ArenaAgainstLineUpView competitorLineUpView;
		/// <summary>
		/// Competitor shown on the right and targeted by StartFight. After opening, only the
		/// competitor-received event fills it.
		/// </summary>
		private ArenaUserInfo cachedCompetitorUserInfo;

		public ArenaAgainstWindow()
			: base()
		{
		}

		protected override void InitUI()
		{
			var againstButton = tran.GetChildComponent<Button>("AgainstPanel/Content/AgainstCharactor/MidSure/AgainstButton");
			againstButton.AppendClick(OnClickedAgainstButtonButton);
			var backButton = tran.GetChildComponent<Button>("AgainstPanel/Header/Back");
			backButton.AppendClick(Close);
			myLineUpView = tran.GetChildComponent<ArenaAgainstLineUpView>("AgainstPanel/Content/AgainstCharactor/LeftSelf");
			competitorLineUpView = tran.GetChildComponent<ArenaAgainstLineUpView>("AgainstPanel/Content/AgainstCharactor/RightAgainst");
		}

		protected override void OnOpened()
		{
			cachedCompetitorUserInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetEmptyUserInfo();
		}

		protected override void OnClosed()
		{
		}

		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener<ArenaUserInfo>(ArenaEvents.ArenaCompetitorUserInfoReceived, OnCompetitorUserInfoReceived);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener<ArenaUserInfo>(ArenaEvents.ArenaCompetitorUserInfoReceived, OnCompetitorUserInfoReceived);
		}

		protected override UIWindow SetInnerContent(object data)
		{
			var myArenaUserInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetArenaUserInfo();
			myLineUpView.SetContentForMe(myArenaUserInfo);
			competitorLineUpView.SetContentForOpponent(cachedCompetitorUserInfo);
			return this;
		}
		
		public override void RefreshContent()
		{
			SetContent(null);
		}
		
		public override void ClearContent()
		{
		}

		private void OnCompetitorUserInfoReceived(ArenaUserInfo competiorUserInfo)
		{
			cachedCompetitorUserInfo = competiorUserInfo;
			SetContent(null);
		}

		private void OnClickedAgainstButtonButton()
		{
			// A playerId of 0 counts as no competitor, so the click does nothing.
			if (cachedCompetitorUserInfo.playerId == 0)
			{
				return;
			}
			// Counts the non-zero ids in the player's slots. For example, slots 12, 0, 0 give 1
			// and allow the fight, while all zeros or a null array give 0 and show the dialog
			// instead.
			var mechaCount = 0;
			if (myLineUpView.CurrentMechaIds != null)
			{
				for (int i = 0; i < myLineUpView.CurrentMechaIds.Length; i++)
				{
					if (myLineUpView.CurrentMechaIds[i] != 0)
					{
						mechaCount++;
					}
				}
			}
			if (mechaCount == 0)
			{
				CaltariaWinManager.Show<SureDialog>(new SureDialog.Data(){ Content = Localization.GetTextByKey("qing_xuan_ze_ji_jia") });
				return;
			}
			StartFight();
		}

		private void StartFight()
		{
			// Sends the first three slots as they are, with empty ones still 0, together with the
			// competitor's player id.
			GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ArenaStartPK(cachedCompetitorUserInfo.playerId, new List<int>(){myLineUpView.CurrentMechaIds[0], myLineUpView.CurrentMechaIds[1], myLineUpView.CurrentMechaIds[2]}, 2);
		}
	}
}
