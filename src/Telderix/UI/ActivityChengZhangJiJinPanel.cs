/*
 * Shows a two-state purchase panel driven by GrowFundInfo replies. While isBuyed is zero or less,
 * it shows the cost, the required VIP level and a preview of rewards. Once bought, it lists the
 * server's reward entries matched to client GrowthFundData. OnEnable registers for the
 * "OnUpdateGrowthFundCallback" event and asks ActivityManager for the info, and the handler passes
 * each reply to the private SetContent overload, which redraws both states. Buying goes through
 * CheckVipLevel first: it either lets ActivityManager send the purchase or opens a dialog that
 * leads to VipRightWindow.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;

using Telderix.Common;

namespace Telderix.UI
{
	public class ActivityChengZhangJiJinPanel : UIPanel
	{
		private GameObject buyNode;
		private UIListVertical list;
		private GameObject  rewardNode;
		private Text buyCostText;
	
		private Text vipLevelText;

		class RewardItem{
			public Text levelText;
			public Text rewardText;
		}
		/// <summary>
		/// One slot per child of BuyPanel/RewardItems, and each child needs "Level" and "Reward"
		/// Text children; the array length follows the prefab, not the data.
		/// </summary>
		private RewardItem[] rewardItems;
		
		public override void InitUI()
		{
			rewardNode = base.transform.FindChild("Content").gameObject;
			list = base.transform.GetComponentInChildren<UIListVertical>();

			buyNode = base.transform.FindChild("BuyPanel").gameObject;
			buyCostText = base.transform.GetChildComponent<Text>("BuyPanel/Buy/Layout/Text");
			ButtonSimple btn = base.transform.GetChildComponent<ButtonSimple>("BuyPanel/Buy");
			btn.AppendClick(OnBuy);

			vipLevelText = base.transform.GetChildComponent<Text>("BuyPanel/VipLevel");

			Transform rewards = base.transform.FindChild("BuyPanel/RewardItems");
			rewardItems = new RewardItem[rewards.childCount];
			for(int i=0 ; i<rewards.childCount ; i++)
			{
				Transform t = rewards.GetChild(i);

				rewardItems[i] = new RewardItem();
				rewardItems[i].levelText = t.GetChildComponent<Text>("Level");
				rewardItems[i].rewardText = t.GetChildComponent<Text>("Reward");
			}
		}

		public override void RefreshContent()
		{

		}

		public override void ClearContent()
		{
		}
		
		public override void SetContent (object obj)
		{
			// The red point is cleared once: the option is set true and a red point change is
			// broadcast only while the stored option is still false, so later opens send nothing.
			if(!GamePlayerInfoManager.Instance.GetLoginPersistenceOption("GrowFoundGetRedPoint"))
			{
				GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("GrowFoundGetRedPoint",true);
				CaltariaUnityEventManager.Send("OnDataNotifyRedPointInfoChanged",new DataNotifyRedPointInfoChanged());
				
			}
		}
		
		void OnEnable()
		{ 
			// Subscribing before requesting means a reply raised as this event finds the handler
			// in place; OnDisable removes the handler so a hidden panel stops redrawing.
			CaltariaUnityEventManager.AddListener<GrowFundInfo>("OnUpdateGrowthFundCallback",OnUpdateGrowthFundCallback);
			
			RequestActivityInfo();
		}

		void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener<GrowFundInfo>("OnUpdateGrowthFundCallback",OnUpdateGrowthFundCallback);
		}

		void SetContent(GrowFundInfo info)
		{
			buyCostText.text = "" + GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetGrowFundCost();

			int vipLevel = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetGrowFundOpenVipLevel();
			vipLevelText.text = string.Format("V{0}",vipLevel);

			List<KeyValuePair<int,long>> rewards = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetGrowFundRewardListForShow();
			// The loop is bounded by both lengths. With 4 slots and 6 rewards only the first 4
			// show; with 6 slots and 4 rewards the last 2 slots keep their earlier text.
			for(int i=0 ; i<rewardItems.Length && i<rewards.Count ; i++)
			{
				rewardItems[i].levelText.text = rewards[i].Key.ToString();
				rewardItems[i].rewardText.text = rewards[i].Value.ToString();
			}

			buyNode.SetActive(info.isBuyed <= 0);
			rewardNode.SetActive(info.isBuyed > 0);
			if(info.isBuyed > 0)
			{
				list.Clear();

				List<GiftPackInfo> receives = info.reward;
				GrowthFundData[] sources = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetGrowthFundRewards();
				for(int i=0 ; i<receives.Count ; i++)
				{
					GiftPackInfo sReward = receives[i];
					// Server entries are matched by seqNo against each client entry's
					// requireLevel. An entry with no match is logged and left out, so the list can
					// be shorter than info.reward.
					int index = sources.FindIndex((obj)=>
					                              {
						return obj.requireLevel == sReward.seqNo;
					});
					if(index == -1)
					{
						if(BLDebug.isLogErrorEnabled)
						{
							BLDebug.LogErrorFormat("sReward.seqNo = {0} be not found at client",sReward.seqNo);
						}
						continue;
					}

					GrowthFundData cReward = sources[index];

					list.Add(cReward, sReward.PickUpStatus);
				}
			}
		}

		void OnBuy()
		{
			if(!CheckVipLevel())
			{
				return;
			}
			
			GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityBuyGrowFund();
		}


		void OnUpdateGrowthFundCallback(GrowFundInfo data)
		{
			SetContent(data);
		}

		private bool CheckVipLevel()
		{
			int vipLevel = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetGrowFundOpenVipLevel();
			int curVipLv = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel;
			// Example: a required level of 5 and a current level of 4 fail here, so the dialog
			// opens and no purchase is sent; level 5 or higher returns true at once.
			if(curVipLv >= vipLevel)
			{
				return true;
			}

			var win = CaltariaWinManager.GetWindow<ConfirmDialog>();
			ConfirmDialog.Data data = new ConfirmDialog.Data();
			data.fontSize = 20;
			win.text.alignment = TextAnchor.MiddleCenter;
			// Confirming closes the dialog before VipRightWindow is shown.
			win.confirmAction = (btn) =>{
				win.Close();
				CaltariaWinManager.Show<VipRightWindow>();
			};

			data.confirmStr = Localization.GetTextByKey("pve_upgradeVIPLevel");
			data.text = Localization.GetTextByKey("ActivityChengZhangJiJinPanel.cs.confirmData");
			win.Open();
			win.SetContent(data);

			return false;
		}

		void RequestActivityInfo()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityGetGrowFundInfo();
		}

	}
}
