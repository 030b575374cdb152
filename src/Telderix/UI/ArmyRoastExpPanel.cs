/*
 * Shows the player's live status in a group roast session and lets them buy a speed-up. Every
 * number shown comes from the ArmyRoastManager singleton. SetContent and RefreshBaseInfo read it
 * and write label text, while Update polls the remaining time and hides the panel through
 * GroupMainWindow once the session has expired. Clicking the add button either sends the speed-up
 * request directly or first opens AddExpConfirmWindow, whose callback sends the same request;
 * AddExpOK closes that window afterwards. InitUI binds every label field, so it must run before
 * any refresh.
 */
using net.telderix.common;
using Telderix.Common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	/// <summary>
	/// Auto-generated for ArmyRoastExpPanel
	/// </summary>
	[DisallowMultipleComponent]
	public class ArmyRoastExpPanel : UIPanel
	{
		private Button addExpBtnButton;

		private Text factorTextText;

		private Text expIncomeTextText;

		private Text contributionTextText;

		private Text joinedMemberNumTextText;

		private Text leftTimeTextText;

		private Text tipsTextText;
		
		public override void InitUI()
		{
			// AddExpBtn
			this.addExpBtnButton = this.tran.GetChildComponent<Button>("ContentBoxPanel/AddExpBtn");
			// The click goes through OnAddExp, which decides whether a confirmation dialog is
			// needed first.
			this.addExpBtnButton.AppendClick(OnAddExp);

			// FactorLabel
			this.factorTextText = this.tran.GetChildComponent<Text>("ContentBoxPanel/FactorLabel");

			// ExpIncomeLabel
			this.expIncomeTextText = this.tran.GetChildComponent<Text>("ContentBoxPanel/ExpIncomeLabel");

			// ContributionIncomeLabel
			this.contributionTextText = this.tran.GetChildComponent<Text>("ContentBoxPanel/ContributionIncomeLabel");

			// JoinedMemberLabel
			this.joinedMemberNumTextText = this.tran.GetChildComponent<Text>("ContentBoxPanel/JoinedMemberLabel");

			// LeftTimeLabel
			this.leftTimeTextText = this.tran.GetChildComponent<Text>("ContentBoxPanel/LeftTimeLabel");

			// TipsText
			this.tipsTextText = this.tran.GetChildComponent<Text>("ContentBoxPanel/TipsText");
			// Only the button caption and the title are localized once here; the other labels get
			// their text on each refresh.
			this.SetLocalization();
		}

		void SetLocalization()
		{
			// AddExpBtn
			this.tran.GetChildComponent<Text>("ContentBoxPanel/AddExpBtn/Text").text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.AddExpBtn.Text");

			// TitleLabel
			this.tran.GetChildComponent<Text>("ContentBoxPanel/TitleLabel").SetLocalizationEx("armyRoast_groupCrystalNucleus");
		}

		void OnEnable()
		{
			// The event is routed to the manager's RefreshRoastInfo, not to this panel, so the
			// labels change only when something calls the panel's refresh methods; OnDisable
			// removes the same listener.
			CaltariaUnityEventManager.AddListener<DataNotifyArmyRoastGetPeopleChangeMsgChanged>("OnDataNotifyArmyRoastGetPeopleChangeMsgChanged", GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.RefreshRoastInfo);
			// Fills the labels at once each time the panel becomes active.
			RefreshContent();
		}

		void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyArmyRoastGetPeopleChangeMsgChanged>("OnDataNotifyArmyRoastGetPeopleChangeMsgChanged", GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.RefreshRoastInfo);
		}

		public override void RefreshContent()
		{
			// No data is passed because every value is read from the manager.
			this.SetContent(null);
		}

		public override void ClearContent()
		{
		}

		public override void SetContent(object data)
		{
			// Without roast info nothing is written, so the labels keep whatever they showed
			// before.
			if (!GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HasRoastInfo()) return;

			// Converts the remaining time to seconds: a timeout of 125000 ms with a server time of
			// 5000 ms gives 120.
			float leftTime = (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastTimeoutMills() - TimeUtil.serverTime) / 1000.0f;

			// Once the session has timed out no label is written, and the panel is hidden if the
			// group window is open.
			if (leftTime < 0f)
			{
				if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(GroupMainWindow).Name))
				{
					var groupMainWindow = CaltariaWinManager.GetWindow<GroupMainWindow>();
					groupMainWindow.HideExpPanel();
				}
				return;
			}
			
			this.joinedMemberNumTextText.text = Localization.GetTextByKey("armyRoast_joinedMemberTitle") + " " + GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMemberCount().ToString();
			// The multiple count is divided by 100 before the percent sign, so 15000 shows as
			// 150%; the upper-limit suffix is appended only when the manager reports the maximum.
			this.factorTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.FactorLabel") + " " + (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMultipleCount()/100).ToString() + "%" + (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.IsRoastReachMaxMultiple() ? Localization.GetTextByKey("armyRoast_reachUpperLimit") : string.Empty);
			
			// Without member info, the exp and contribution labels show just their titles with no
			// amount.
			if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HasMemberInfo())
			{
				this.expIncomeTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.ExpIncomeLabel") + " " + GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMemberInfoExp().ToString();
				this.contributionTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.ContributionIncomeLabel") + " " + GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMemberInfoContribution().ToString();
			}
			else
			{
				this.expIncomeTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.ExpIncomeLabel");
				this.contributionTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.ContributionIncomeLabel");
			}
			// The tip is filled from a template with the configured roast interval.
			this.tipsTextText.SetLocalizationFormatEx("armyRoast_intervalTipTemplate", ArmyRoastUtil.GetRoastIntervalTime());
		}

		void Update()
		{
			// Runs the body once every targetFrameRate frames; at 60 that is frames 60, 120, 180
			// and so on, about a second apart while the game keeps that rate.
			if (Time.frameCount % Application.targetFrameRate == 0)
			{
				float leftTime = (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastTimeoutMills() - TimeUtil.serverTime) / 1000.0f;
				if (leftTime > 0f)
				{
					// The seconds are cut to a whole number before being formatted as minutes and
					// seconds.
					this.leftTimeTextText.text = Localization.GetTextByKey("armyRoast_leftTimeTitle") + " " + ((int)leftTime).FormatMMSSText();
				}
				else
				{
					// An expired session hides the panel through the group window on the next
					// polling frame.
					var groupMainWindow = CaltariaWinManager.GetWindow<GroupMainWindow>();
					groupMainWindow.HideExpPanel();
				}
			}
		}

		void OnAddExp()
		{
			// At or above the maximum multiple, the request goes out without showing the cost
			// dialog.
			if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMultipleCount() >= ArmyRoastUtil.GetRoastMaxMultiple())
			{
				ConfirmAddExp();
			}
			else
			{
				int diamondNum = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastExpendNum();
				// The dialog shows the diamond cost and the added multiple divided by 100 as a
				// percentage, and it calls ConfirmAddExp only if the player confirms.
				CaltariaWinManager.Show<AddExpConfirmWindow>(new AddExpConfirmWindow.Data() { diamondNum = diamondNum, percentage = ArmyRoastUtil.GetRoastAddMultiple() / 100, cb = ConfirmAddExp });
			}
		}

		void ConfirmAddExp()
		{
			// Sends the speed-up request for the cached group id.
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.ArmyRoastAddExpSpeed(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.groupdId);
		}

		public void AddExpOK()
		{
			// Closes the confirmation dialog that OnAddExp opened.
			CaltariaWinManager.GetWindow<AddExpConfirmWindow>().Close();
		}

		/// <summary>
		/// Rewrites the member count, multiple and income labels like SetContent, but without the
		/// timeout check or the tip text; the data argument is ignored.
		/// </summary>
		public void RefreshBaseInfo(object data)
		{
			if (!GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HasRoastInfo()) return;

			this.joinedMemberNumTextText.text = Localization.GetTextByKey("armyRoast_joinedMemberTitle") + " " + GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMemberCount().ToString();
			this.factorTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.FactorLabel") + " " + (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMultipleCount()/100).ToString() + "%" + (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.IsRoastReachMaxMultiple() ? Localization.GetTextByKey("armyRoast_reachUpperLimit") : string.Empty);

			if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HasMemberInfo())
			{
				this.expIncomeTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.ExpIncomeLabel") + " " + GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMemberInfoExp().ToString();
				this.contributionTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.ContributionIncomeLabel") + " " + GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GetRoastMemberInfoContribution().ToString();
			}
			else
			{
				this.expIncomeTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.ExpIncomeLabel");
				this.contributionTextText.text = Localization.GetTextByKey("ArmyRoastExpPanel.cs.ContentBoxPanel.ContributionIncomeLabel");
			}
		}
	}
}
