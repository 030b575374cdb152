/*
 * Introduces the roast activity and lets the player join it. SetInnerContent fills the time range,
 * introduction and status text from ArmyRoastUtil and ArmyRoastManager. The join button checks the
 * player in when they are already in the army group scene, or else first switches to that scene
 * from the main or hero growth scenes. A jump request skips the window and asks the manager for
 * the group's roast info instead.
 */
using net.telderix.common;
using Telderix.Common;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.modules.mainscene;
using net.telderix.gecaoshoulie.modules.herogrow;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.modules.armygroup;

namespace Telderix.UI
{
	/// <summary>
	/// Auto-generated for ArmyRoastMainWindow
	/// </summary>
	[DisallowMultipleComponent]
	public class ArmyRoastMainWindow : Dialog
	{
		private Text activityIntroTextText;

		private Text activityStatusTextText;

		private Text activityTimeRangeTextText;

		private Button joinActivityBtnButton;

		private Button closeBtnButton;
		
		protected override void InitUI()
		{
			// ActivityIntroText
			this.activityIntroTextText = this.tran.GetChildComponent<Text>("Content/ActivityIntroText");

			// ActivityStatusText
			this.activityStatusTextText = this.tran.GetChildComponent<Text>("Content/ActivityStatusPanel/ActivityStatusText");

			// ActivityTimeRangeText
			this.activityTimeRangeTextText = this.tran.GetChildComponent<Text>("Content/ActivityTimeRangeText");

			// JoinActivityBtn
			this.joinActivityBtnButton = this.tran.GetChildComponent<Button>("Content/JoinActivityBtn");
			// Joining depends on the current scene; see OnJoinActivity.
			this.joinActivityBtnButton.AppendClick(OnJoinActivity);

			// CloseBtn
			this.closeBtnButton = this.tran.GetChildComponent<Button>("Header/CloseBtn");
			this.closeBtnButton.AppendClick(this.Close);
			this.SetLocalization();
		}

		void SetLocalization()
		{
			// ActivityIntroTitle
			this.tran.GetChildComponent<Text>("Content/ActivityIntroTitle").SetLocalizationEx("armyRoast_activityIntroductionTitle");

			// ActivityTimeRangeTitle
			this.tran.GetChildComponent<Text>("Content/ActivityTimeRangeTitle").SetLocalizationEx("armyRoast_activityTimeRangeTitle");

			// JoinActivityBtn
			this.tran.GetChildComponent<Text>("Content/JoinActivityBtn/Text").SetLocalizationEx("armyRoast_joinActivity");
		}

		public override void RefreshContent()
		{
			
		}

		public override void ClearContent()
		{
			
		}

		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
			// A jump closes this dialog and only requests the roast info for the cached group;
			// nothing here opens the exp panel directly.
			this.Close();
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.ArmyRoastGetRoastInfo(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.groupdId);
		}
		
		protected override void OnOpened()
		{
			this.ClearContent();
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			// The begin and end times are joined with " --- " between them.
			this.activityTimeRangeTextText.text = string.Format("{0} --- {1}", ArmyRoastUtil.GetRoastBeginTime(), ArmyRoastUtil.GetRoastOverTime());

			this.activityIntroTextText.SetLocalizationFormatEx("armyRoast_activityIntroductionContentTemplate", ArmyRoastUtil.GetRoastBeginTime());

			// The manager writes the status text into the label itself.
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.SetStatusDesc(this.activityStatusTextText);
			return this;
		}

		void OnJoinActivity()
		{
			// Checking in needs the army group scene, and from there the window checks in and then
			// closes.
			if (GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene is ArmyGroupArmyGroupSceneLogicScene)
			{
				this.CheckIn();
				this.Close();
			}
			else if (GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene is MainSceneMainSceneLogicScene
				|| GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.currentLogicScene is HeroGrowMainSceneLogicScene)
			{
				// From the main or hero growth scene the player is only taken to the army group
				// scene; in any other scene the click does nothing.
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterArmyGroupScene();
			}
		}

		public void CheckIn()
		{
			// A player with no member info is checked in by a request for the cached group id; one
			// who already has it gets the exp window through GroupMainWindow.
			if (!GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.HasMemberInfo())
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.ArmyRoastCheckIn(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.groupdId);
			}
			else
			{
				var groupMainWindow = CaltariaWinManager.GetWindow<GroupMainWindow>();
				groupMainWindow.ShowExpWindow();
			}
		}
	}
}
