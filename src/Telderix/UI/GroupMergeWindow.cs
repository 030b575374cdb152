/*
 * Shows the group's health level and health tip from ArmyGroupManager's GroupDataCache. It offers
 * two buttons: one opens GroupMergeApplicantWindow and the other opens
 * GroupFindMergableGroupWindow. Opening the window sets its content with null data, which
 * SetInnerContent ignores.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GroupMergeWindow : Dialog
	{
		private Text heathLevelText;
		private Text warnningText;
		private Button mergeInfoButton;
		private Button reqeustMergeButton;

		public GroupMergeWindow()
		{

		}

		protected override void InitUI()
		{
			heathLevelText = tran.GetChildComponent<Text>("Content/HeathLevel");

			mergeInfoButton = tran.GetChildComponent<Button>("Content/MergeInfoBtn");
			mergeInfoButton.AppendClick(OnClickedMergeInfoButton);

			reqeustMergeButton = tran.GetChildComponent<Button>("Content/ReqeustMergeBtn");
			reqeustMergeButton.AppendClick(OnClickedReqeustMergeButton);

			warnningText = tran.GetChildComponent<Text>("Content/Warnning");

			Button closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
			closeButton.AppendClick(Close);

			SetLocalization();
		}

	

		protected override void OnOpened()
		{
			// Content is set each time the window opens, so the health values reflect the cache at
			// that moment.
			SetContent(null);
		}

		protected override void OnClosed()
		{
		}
			

		protected override UIWindow SetInnerContent(object data)
		{
			// The health level is formatted into a localized colour template, while the tip text
			// is shown as it is.
			heathLevelText.SetLocalizationFormatEx("armyGroup_healthLevelColorTemplate",GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.healthLevel);
			warnningText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.heatlhTip;

			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		private void SetLocalization()
		{
			mergeInfoButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_mergeInfo");
			reqeustMergeButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_applyMergeGroup");
		}

		private void OnClickedMergeInfoButton()
		{
			CaltariaWinManager.Show<GroupMergeApplicantWindow>(null);
		}

		private void OnClickedReqeustMergeButton()
		{

			CaltariaWinManager.Show<GroupFindMergableGroupWindow>(null);
		}
    }
}
