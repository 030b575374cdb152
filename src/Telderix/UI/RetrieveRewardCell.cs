/*
 * Displays one find-back reward row from a FindBackRewardSystemInfo4Client. Clicking retrieve
 * sends the row's multipleRewardConfig to RewardSystemManager. SetContent reads the manager's
 * IsPefectRetrievedRewardMode flag to choose a field set. It uses either rewardList with the
 * rewardFindBack cost fields, or upperRewardList with the upperRewardFindBack cost fields. The
 * reward list, currency icon and coloured price are then filled from that set. The flag is read
 * only in SetContent, so a mode change appears only after the cell receives content again.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class RetrieveRewardCell : UICell
	{
		Transform tran;
		Text itemDescriptionText;
		Image currencyIconImage;
		Text priceLabelText;
		UIListBase rewardsLayoutUIList;
		Transform tipTransform;
		/// <summary>
		/// Entity from the last SetContent call. The retrieve click sends its multipleRewardConfig.
		/// </summary>
		FindBackRewardSystemInfo4Client retrievedRewardEntity;
		Button retrieveButton;
		
		protected override void Awake()
		{
			base.Awake();
			tran = transform;
			itemDescriptionText = tran.GetChildComponent<Text>("ItemDescription");
			
			retrieveButton = tran.GetChildComponent<Button>("RetrieveBtn");
			retrieveButton.AppendClick(OnClickedRetrieveBtnButton);
			currencyIconImage = tran.GetChildComponent<Image>("RetrieveBtn/Price/CurrencyIcon");
			
			priceLabelText = tran.GetChildComponent<Text>("RetrieveBtn/Price/PriceLabel");

			rewardsLayoutUIList = tran.GetChildComponent<UIListBase>("RewardsLayout");
			tipTransform = tran.GetChildComponent<Transform>("Tip");
			tran.GetChildComponent<Text>("RetrieveBtn/Text").SetLocalizationEx("zhao_hui");
		}
		
		void OnClickedRetrieveBtnButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemFetchFindBackReward(retrievedRewardEntity.multipleRewardConfig);
		}
		
		public override void SetContent(params object[] args)
		{
			retrievedRewardEntity = (FindBackRewardSystemInfo4Client)args [0];
			itemDescriptionText.text = retrievedRewardEntity.rewardDiscription;
			
			if (!GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.IsPefectRetrievedRewardMode)
			{
                // Each reward id is paired with the todayAvailableTime of the multipleRewardConfig
                // entry at the same index. multipleRewardConfig therefore needs at least as many
                // entries as rewardList. For example, ids [5, 9] with todayAvailableTime [2, 1]
                // give the pairs (5,2) and (9,1).
                List<KeyValuePair<int, int>> itemList = new List<KeyValuePair<int, int>>();
				for (int i = 0; i < retrievedRewardEntity.rewardList.Count; i++)
				{
					var rewardList = retrievedRewardEntity.rewardList;
					itemList.Add(new KeyValuePair<int, int>((int)rewardList[i], retrievedRewardEntity.multipleRewardConfig[i].todayAvailableTime));
				}

				rewardsLayoutUIList.AddByObjectPool(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfosWithMultiplyingPower(itemList));
				
				currencyIconImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)retrievedRewardEntity.rewardFindBackCostType);
                // The cost colour comes from TextColorUtil for this currency and amount. It is
                // written into a rich-text colour tag as an RGBA hex string.
                Color textColorOfcurrency = TextColorUtil.SetExpendCurrencyColor((CurrencyType)retrievedRewardEntity.rewardFindBackCostType, retrievedRewardEntity.rewardFindBackCost);
                priceLabelText.text = string.Format("<color=#{0}>{1}</color>", ColorUtility.ToHtmlStringRGBA(textColorOfcurrency), retrievedRewardEntity.rewardFindBackCost);
			}
			else
			{
                // Same pairing as the other branch, but over upperRewardList while still indexing
                // multipleRewardConfig.
                List<KeyValuePair<int, int>> itemList = new List<KeyValuePair<int, int>>();
				for (int i = 0; i < retrievedRewardEntity.upperRewardList.Count; i++)
				{
					var rewardList = retrievedRewardEntity.upperRewardList;
					itemList.Add(new KeyValuePair<int, int>((int)rewardList[i], retrievedRewardEntity.multipleRewardConfig[i].todayAvailableTime));
				}

				rewardsLayoutUIList.AddByObjectPool(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfosWithMultiplyingPower(itemList));
				
				currencyIconImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)retrievedRewardEntity.upperRewardFindBackCostType);
                Color textColorOfcurrency = TextColorUtil.SetExpendCurrencyColor((CurrencyType)retrievedRewardEntity.upperRewardFindBackCostType, retrievedRewardEntity.upperRewardFindBackCost);
                priceLabelText.text = string.Format("<color=#{0}>{1}</color>", ColorUtility.ToHtmlStringRGBA(textColorOfcurrency), retrievedRewardEntity.upperRewardFindBackCost);
			}
			
			// Exactly one of the retrieve button and the tip is visible. The tip shows once every
			// reward has been fetched, and the button shows otherwise.
			if (RewardSystemUtil.HasFetchAllReward(retrievedRewardEntity))
			{
				retrieveButton.gameObject.SetActive(false);
				tipTransform.gameObject.SetActive(true);
			}
			else
			{
				retrieveButton.gameObject.SetActive(true);
				tipTransform.gameObject.SetActive(false);
			}
		}
	}
}
