/*
 * Shows a daily group donation card. Opening or refreshing asks ArmyGroupManager for contribution
 * info. SetInnerContent receives a DailyDonationEntity and fills the price, remaining count,
 * personal donation and group donation texts, and the donate button asks the manager to
 * contribute. The progress line reads level and moneyupOfGrade from the manager's GroupDataCache.
 * While events are registered, each OnUpdatedGroupInfo rewrites just that line from the cache.
 */
using System;
using Telderix.Common;
using UnityEngine.UI;
using net.telderix.common;
using Toggle = UnityEngine.UI.Toggle;

namespace Telderix.UI
{
    public class GroupDailyDonationWindow : Dialog
	{
		private Text priceText , dontionTipText , donationValueText , restDonationCountText, donationProgressText;
		private Button donationBtnButton;
		private Image currencyBigIcon , currencySmallIcon;
		
		protected override void InitUI()
		{
			currencyBigIcon = tran.GetChildComponent<Image>("Content/Card/Icon");
			currencySmallIcon = tran.GetChildComponent<Image>("Content/Card/Price/Icon");
			// Both currency icons stay hidden until SetInnerContent assigns sprites for the chosen
			// currency and enables them.
			currencyBigIcon.enabled = false;
			currencySmallIcon.enabled = false;
			priceText = tran.GetChildComponent<Text>("Content/Card/Price/Text");
			donationBtnButton = tran.GetChildComponent<Button>("Content/DonationBtn");
			dontionTipText = tran.GetChildComponent<Text>("Content/DontionTip");
			donationProgressText = tran.GetChildComponent<Text>("Content/Progress");
			donationValueText = tran.GetChildComponent<Text>("Content/Layout/DonationValue");
			restDonationCountText = tran.GetChildComponent<Text>("Content/RestDonationCount");
			tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
			donationBtnButton.AppendClick(Donate);
		}
		
		protected override void OnOpened()
		{
			ArmyGroupManager.Instance.ArmyGroupGetContributionInfo();
		}
        
		protected override void OnClosed()
		{ }
        
		protected override void RegisterEvent()
		{
			CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnUpdatedGroupInfo, OnUpdatedGroupInfo);
		}
		protected override void UnregisterEvent()
		{
			CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnUpdatedGroupInfo, OnUpdatedGroupInfo);
		}
        
		protected override UIWindow SetInnerContent(object data)
		{
			// A null payload only logs an error, and only when error logging is enabled; it leaves
			// every text, icon and colour as it was.
			if (data != null)
			{
			    DailyDonationEntity donationData = (DailyDonationEntity)data;
			    restDonationCountText.SetLocalizationFormatEx(key: "armyGroup_restDonationCount", donationData.restDonationCount);
			    donationValueText.text = donationData.myDonation.ToString();

			    donationProgressText.SetLocalizationFormatEx(key: "armyGroup_donationProgress", ArmyGroupManager.Instance.GroupDataCache.level, ArmyGroupManager.Instance.GroupDataCache.moneyupOfGrade);

			    // The price defaults to Diamond with donationData.price. A non-empty donationPrice
			    // overrides both and is read as "currency;amount": "2;50" gives currency code 2
			    // and amount 50. Anything after the second field is ignored. A missing field makes
			    // the index throw, and a non-numeric part makes int.Parse throw.
			    var currencyType = CurrencyType.Diamond;
			    int value = donationData.price;
			    if (!string.IsNullOrEmpty(donationData.donationPrice))
			    {
			        var valueArray = donationData.donationPrice.Split(';');
			        currencyType = (CurrencyType)(int.Parse(valueArray[0]));
			        value = int.Parse(valueArray[1]);
			    }
			    priceText.text = value.ToString();
			    priceText.color = TextColorUtil.SetExpendCurrencyColor(currencyType, value);
                currencyBigIcon.sprite = UIMappings.GetMoneyBigIcon(currencyType);
			    currencySmallIcon.sprite = UIMappings.GetMoneySmallIcon(currencyType);
			    currencyBigIcon.enabled = true;
			    currencySmallIcon.enabled = true;

			    dontionTipText.SetLocalizationFormatEx(key: "armyGroup_donationTip", donationData.groupDonation, donationData.groupMoney);


			}
			else if (BLDebug.isLogErrorEnabled)
				BLDebug.LogError("数据对象为空");
			return this;
		}
        
		public override void RefreshContent()
		{
            ArmyGroupManager.Instance.ArmyGroupGetContributionInfo();
		}
        
		public override void ClearContent()
		{ }
		
		private void Donate()
		{
			ArmyGroupManager.Instance.ArmyGroupDoContribution();
		}
		
		/// <summary>
		/// Handler for group info updates. It rewrites only the progress text, using the same
		/// format key and cache fields as SetInnerContent.
		/// </summary>
		private void OnUpdatedGroupInfo()
		{
			GroupDetailEntity groupData = ArmyGroupManager.Instance.GroupDataCache;
		    donationProgressText.SetLocalizationFormatEx(key: "armyGroup_donationProgress", groupData.level, groupData.moneyupOfGrade);
		}
	}
}
