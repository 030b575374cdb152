/*
 * A dialog listing the members of the player's army group. Opening it requests the member list for
 * the player's group id. When the manager raises the members event, the dialog calls SetContent,
 * which fills the vertical list from the manager's member cache through its object pool. A rule
 * button shows the position rules in a shared rule dialog, and a friend-added event shows a
 * confirmation toast.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.UI
{
	public class GroupMemberWindow: Dialog
	{
		private UIListVertical layoutVList;
		private Button ruleBtnButton;
		private Button closeBtnButton;
		public GroupMemberWindow()
		{
		}

		protected override void InitUI()
		{
			layoutVList = tran.GetChildComponent<UIListVertical>("Content/Layout");
			// The rule button sits inside the list layout, so it scrolls and lays out with the
			// member rows.
			ruleBtnButton = tran.GetChildComponent<Button>("Content/Layout/RuleBtn");

			closeBtnButton = tran.GetChildComponent<Button>("Header/CloseBtn");
			closeBtnButton.AppendClick(Close);

			ruleBtnButton.AppendClick(OnPosHelpButtonClicked);

			SetLocalization();
		}

		private void SetLocalization()
		{
			ruleBtnButton.transform.FindChild("Text").GetComponent<Text>().SetLocalizationEx("armyGroup_positionRuleTip");

			tran.FindChild("Content/Layout/Titles/HistoricalDonation/Value").GetComponent<Text>().SetLocalizationEx("armyGroup_historicalDonation");
			tran.FindChild("Content/Layout/Titles/Level/Value").GetComponent<Text>().SetLocalizationEx("armyGroup_level");
			tran.FindChild("Content/Layout/Titles/Online/Value").GetComponent<Text>().SetLocalizationEx("armyGroup_onlineState");
			tran.FindChild("Content/Layout/Titles/Operation/Value").GetComponent<Text>().SetLocalizationEx("armyGroup_operation");
			tran.FindChild("Content/Layout/Titles/PlayerName/Value").GetComponent<Text>().SetLocalizationEx("armyGroup_playerName");
			tran.FindChild("Content/Layout/Titles/Position/Value").GetComponent<Text>().SetLocalizationEx("armyGroup_position");
			tran.FindChild("Content/Layout/Titles/Title/Value").GetComponent<Text>().SetLocalizationEx("armyGroup_title");
			tran.FindChild("Content/Layout/Titles/WeekDonation/Value").GetComponent<Text>().SetLocalizationEx("armyGroup_weekDonation");
		}
			
		protected override void OnOpened()
		{
			// The reply is expected through the OnGetAllMemebers event registered below, which
			// refreshes the list.
			ArmyGroupManager.Instance.ArmyGroupGetArmyGroupMemberList(UserInfoManager.Instance.GetArmyGroupId());
		}

		protected override void OnClosed()
		{
		}

		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnGetAllMemebers, OnGetAllMemebers);
			CaltariaUnityEventManager.AddListener("onFriendAddWithoutRecommandationDone", OnFriendAddWithoutRecommandationDone);
		}

		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnGetAllMemebers, OnGetAllMemebers);
			CaltariaUnityEventManager.RemoveListener("onFriendAddWithoutRecommandationDone", OnFriendAddWithoutRecommandationDone);
		}
		/// <summary>
		/// Ignores data; the rows always come from ArmyGroupManager.MemberCache, added to the list
		/// through its object pool.
		/// </summary>
		protected override UIWindow SetInnerContent(object data)
		{
			var objectPool = ArmyGroupManager.Instance.MemberCache;
			this.layoutVList.AddByObjectPool(objectPool);

			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		private void OnFriendAddWithoutRecommandationDone ()
		{
			Toast.ShowTip (Localization.GetTextByKey ("armyGroup_addFriendTip"));
		}

		/// <summary>
		/// Passing null is fine because SetInnerContent reads the cache rather than its argument.
		/// </summary>
		private void OnGetAllMemebers()
		{
			SetContent (null);
		}

		/// <summary>
		/// Builds the rule dialog content: titleCn and rules come from localization keys, while
		/// titleEn is a fixed English string.
		/// </summary>
		private void OnPosHelpButtonClicked()
		{
			string text = Localization.GetTextByKey("armyGroup_positionRule");

			RuleRankEntity desc;
			desc = new RuleRankEntity();var _desc = desc;
			_desc.titleCn = Localization.GetTextByKey("armyGroup_positionRuleTip");
			_desc.titleEn = "Position Description";
			_desc.rules = text;
			desc = _desc;
			CommonRuleTextDialog.Show(desc, true);
		}
	}
}
