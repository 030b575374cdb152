/*
 * Full-screen window for one mine area. It shows the player's mine points, a menu of all mine
 * areas, the selected area's mine points and a production tip, and its buttons open the
 * leaderboard, friend help, store, repository and log windows. SetInnerContent resets the detail
 * panel and tip and hands the area id to the menu. The menu reports a selection back through
 * onMineAreaSelected, which is where the detail panel and tip are filled. Info-changed events only
 * update the mine-point text.
 */
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.cs;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.utils;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	[DisallowMultipleComponent]
	public class MineAreaDetailWindow : FullScreenWindow
	{
		private Text myMineText;
		private MineAreaMenuPanel mineAreaMenuPanel;
		private MineAreaDetailPanel mineAreaDetailPanel;
		private CaltariaTextExt mineProductionTextExt;

		private int currentMineAreaId;

		protected override void InitUI()
		{
			var backButton = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
			backButton.AppendClick(Close);
			myMineText = tran.GetChildComponent<Text>("TopContent/MyInfo/MyMine");
			mineAreaMenuPanel = tran.GetChildComponent<MineAreaMenuPanel>("TopContent/MineAreaMenu");
			// The callback is wired here in InitUI, before any SetContent, so the menu's
			// selections reach this window.
			mineAreaMenuPanel.onMineAreaSelected = OnMineAreaSelected;
			mineAreaDetailPanel = tran.GetChildComponent<MineAreaDetailPanel>("CenterContent/MinePoints");
			mineProductionTextExt = tran.GetChildComponent<CaltariaTextExt>("BottomContent/MineProductionTip");

			var leaderBoardButton = tran.GetChildComponent<Button>("BottomContent/Functions/LeaderBoard");
			leaderBoardButton.AppendClick(OnLeaderBoardButtonClicked);
			var friendHelpButton = tran.GetChildComponent<Button>("BottomContent/Functions/FriendHelp");
			friendHelpButton.AppendClick(OnFriendHelpButtonClicked);
			var storeButton = tran.GetChildComponent<Button>("BottomContent/Functions/Store");
			storeButton.AppendClick(OnStoreButtonClicked);
			var repositoryButton = tran.GetChildComponent<Button>("BottomContent/Functions/Repository");
			repositoryButton.AppendClick(OnRepositoryButtonClicked);
			var logButton = tran.GetChildComponent<Button>("BottomContent/Functions/Log");
			logButton.AppendClick(OnLogButtonClicked);
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
		}

		protected override UIWindow SetInnerContent(object data)
		{
			// The data must be a boxed int area id.
			currentMineAreaId = (int)data;

			myMineText.text = UnlimitedMineManager.Instance.GetFormattedMyMinePoint();
			// The detail panel and tip stay empty until OnMineAreaSelected fills them.
			mineAreaDetailPanel.ClearContent();
			mineProductionTextExt.SetText(string.Empty);
			mineAreaMenuPanel.SetContent(currentMineAreaId);

			return this;
		}

		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
			if (jumpDict.ContainsKey("mineAreaId"))
			{
				// The value is converted through ToString, so it is accepted whether it was stored
				// as a number or as a string.
				var mineAreaId = jumpDict["mineAreaId"].ToString().ToInteger();
				SetContent(mineAreaId);
			}
			else
			{
				// Without a "mineAreaId" key, the window opens on the first configured area.
				SetContent(UnlimitedMineUtil.GetFirstMineAreaId());
			}
		}

		public override void RefreshContent()
		{
			// This re-runs the full SetContent with the last selected id, which also rebuilds the
			// menu.
			SetContent(currentMineAreaId);
		}

		public override void ClearContent()
		{
		}

		private void OnMineAreaSelected(int mineAreaId)
		{
			// The id is stored so that RefreshContent reopens on the area last chosen in the menu.
			currentMineAreaId = mineAreaId;
			mineAreaDetailPanel.SetContent(mineAreaId);

			// A mysterious area shows a fixed localized tip; other areas show their formatted
			// basic production.
			if (UnlimitedMineUtil.IsMysteriousMine(currentMineAreaId))
			{
				mineProductionTextExt.SetText(Localization.GetTextByKey("chan_chu_zuan_shi"));
			}
			else
			{
				mineProductionTextExt.SetText(UnlimitedMineUtil.GetFormattedBasicProduction(currentMineAreaId));
			}
		}

		private void OnLeaderBoardButtonClicked()
		{
			var lbWin = CaltariaWinManager.GetWindow<LeaderboardWindow>();
			// The window is opened before it is told which leaderboard to display.
			lbWin.Open();
			lbWin.SetDisplayLeaderboard(RankType.MINE_DARK_MINE);
		}

		private void OnFriendHelpButtonClicked()
		{
			CaltariaWinManager.Show<UnlimitedMineFriendMutualAssistanceWindow>(null);
		}

		private void OnStoreButtonClicked()
		{
			CaltariaWinManager.Show<StoreWindow>(StoreWindow.StoreType.UnlimitedMine);
		}

		private void OnRepositoryButtonClicked()
		{
			CaltariaWinManager.Show<UnlimitedMineRepositoryWindow>(null);
		}

		private void OnLogButtonClicked()
		{
			CaltariaWinManager.Show<UnlimitedMineGuardLogWindow>(null);
		}

		private void OnDataNotifyMineMyInfoChanged(DataNotifyMineMyInfoChanged changed)
		{
			myMineText.text = UnlimitedMineManager.Instance.GetFormattedMyMinePoint();
		}
	}
}
