/*
 * Hosts the reward hall's full-screen tab bar of seven toggles, each bound by its child name under
 * NavigationBars/Items. The FeatureGateToggleGroup that holds them is set to reset to the first
 * tab on init, open and close. OnSubDisable instead sets it to keep the last tab. External jumps
 * choose a tab from a numeric "type" code, and RefreshContent forwards a refresh to any listener
 * of OnActivityWindowResult.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

using Telderix.Common;
using Telderix.UI.Window;
using Telderix.FeatureGate.Api;
using Telderix.FeatureGate.UI;

using net.telderix.utils;
using net.telderix.gecaoshoulie.overall;
using net.telderix.gecaoshoulie.mgameproto;

namespace Telderix.UI
{
	/**
	* @file RewardHallWindow.cs
	* @brief 奖励大厅面板
	* @details 打开签到、测试功能按钮，刷新每日在线时长，刷新成就，扭蛋
	* @date 2016/07/05
	*/
	public class RewardHallWindow : FullScreenWindow
	{
		public RewardHallWindow() { }
        
        //Toggle
		private Toggle signRewardToggle;   //登陆奖励页签

		private Toggle levelRewardToggle;  //升级奖励页签

		private Toggle fightPowerRewardToggle;  //战力礼包页签

		private Toggle onlineRewardToggle; //在线奖励页签

		private Toggle energyRewardToggle; //能量赠送页签

		private Toggle cubeRewardToggle;   //魔方冲刺页签

        private Toggle findbackRewardToggle;   //奖励找回页签

		//功能组件
		private FeatureGateToggleGroup featureGateToggleGroup;

		protected override void InitUI()
		{
			tran.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(Close);

			//toggle
			signRewardToggle = tran.GetChildComponent<Toggle>("NavigationBars/Items/Item (0)");  //登陆奖励

			levelRewardToggle = tran.GetChildComponent<Toggle>("NavigationBars/Items/Item (1)");   //升级奖励

            fightPowerRewardToggle = tran.GetChildComponent<Toggle>("NavigationBars/Items/Item (2)");  //战力奖励

			onlineRewardToggle = tran.GetChildComponent<Toggle>("NavigationBars/Items/Item (3)");    //在线奖励

			energyRewardToggle = tran.GetChildComponent<Toggle>("NavigationBars/Items/Item (4)");    //能量赠送

            cubeRewardToggle = tran.GetChildComponent<Toggle>("NavigationBars/Items/Item (5)");      //魔方冲刺

            findbackRewardToggle = tran.GetChildComponent<Toggle>("NavigationBars/Items/Item (6)");   //奖励找回

            featureGateToggleGroup = tran.GetChildComponent<FeatureGateToggleGroup>("NavigationBars/Items");

			// Reset mode is set as soon as the UI is built, before the first open.
			featureGateToggleGroup.SetResetToFirstTab();

			SetLocalization();
		}

		private void SetLocalization()
		{
			// Titles use the same Item (n) paths as the toggle fields, so each label key lands on
			// the tab that its field comment names.
			tran.GetChildComponent<Text>("NavigationBars/Items/Item (0)/Title").SetLocalizationEx("qian_dao_21005");

			tran.GetChildComponent<Text>("NavigationBars/Items/Item (1)/Title").SetLocalizationEx("deng_ji_li_bao");

            tran.GetChildComponent<Text>("NavigationBars/Items/Item (2)/Title").SetLocalizationEx("zhan_li_li_bao");

            tran.GetChildComponent<Text>("NavigationBars/Items/Item (3)/Title").SetLocalizationEx("zai_xian_jiang_li");

			tran.GetChildComponent<Text>("NavigationBars/Items/Item (4)/Title").SetLocalizationEx("neng_yuan_zeng_song");

			tran.GetChildComponent<Text>("NavigationBars/Items/Item (5)/Title").SetLocalizationEx("neng_liang_zhuang_zhi");

            tran.GetChildComponent<Text>("NavigationBars/Items/Item (6)/Title").SetLocalizationEx("jiang_li_zhao_hui");

		}

		protected override void OnOpened()
		{
			featureGateToggleGroup.SetResetToFirstTab();
		}

	    protected override void OnClosed()
	    {
			featureGateToggleGroup.SetResetToFirstTab();
	    }

		protected override void OnSubDisable()
		{
			// This is the only place that switches the group to keep-last mode; OnOpened and
			// OnClosed switch it back to reset-to-first.
			featureGateToggleGroup.SetKeepLastTab();
		}

		protected override UIWindow SetInnerContent(object data)
		{
			return this;
		}

		public override void RefreshContent()
		{
			//刷新GameLoad面板，如果存在的话
			if (CaltariaUnityEventManager.CheckListener("OnActivityWindowResult"))
			{
				CaltariaUnityEventManager.Send("OnActivityWindowResult");
			}
		}

		public override void ClearContent() { }

		protected override void SetJumpContent(Dictionary<string, object> jumpDict)
		{
			// Without a "type" key the current tab is left unchanged.
			if (jumpDict.ContainsKey("type"))
			{
				// The value is read through its string form and StringUtil.ToInteger; for example
				// "3" becomes 3 and selects energyRewardToggle.
				var type = StringUtil.ToInteger(jumpDict["type"].ToString());
				// Jump codes do not follow child order: 1→Item (1), 2→Item (3), 3→Item (4), 4→Item
				// (5), 5→Item (6), 6→Item (0), 7→Item (2). Any other code selects nothing.
				switch (type)
				{
					case 1:
						levelRewardToggle.isOn = true;
						break;
					case 2:
						onlineRewardToggle.isOn = true;
						break;
					case 3:
						energyRewardToggle.isOn = true;
						break;
					case 4:
						cubeRewardToggle.isOn = true;
						break;
					case 5:
						findbackRewardToggle.isOn = true;
						break;
					case 6:
						signRewardToggle.isOn = true;
						break;
                    case 7:
                        fightPowerRewardToggle.isOn = true;
                        break;
				}
			}
		}
	}
}
