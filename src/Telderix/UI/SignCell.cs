/*
 * Displays one day of the monthly sign-in grid. SetContent fills the icon, quality frame, count,
 * VIP badge and item effect, and resets the cell to unsigned. The Signed property and the two
 * state methods let the caller mark the day as signed or as signable now. A click asks
 * RewardSystemManager to sign in.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class SignCell : UICell
	{
		Image signed;
		Text vipDiscount;
		Image quality;
		Text count;
		Image icon;
		Image rewardGetableBg;
		Button signBtn;
		Transform effectNode;
		
		protected override void Awake()
		{
			base.Awake();
			rewardGetableBg = GetComponent<Transform>().GetChildComponent<Image>("ReachFlag");
			signed = transform.GetChildComponent<Image>("Signed");
			vipDiscount = transform.GetChildComponent<Text>("VipDiscount/0");
			quality = transform.GetChildComponent<Image>("Quality");
			count = transform.GetChildComponent<Text>("Count");
			icon = transform.GetChildComponent<Image>("Icon");
			effectNode = transform.Find("EffectNode");
			signBtn = GetComponent<Button>();
			
			signBtn.AppendClick(OnClickedSignButton);
			rewardGetableBg.gameObject.SetActive(false);
		}
		
		void OnClickedSignButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemSignIn();
		}
		
		public override void SetContent(params object[] args)
		{
			var signMonthRewardData = (SignMonthRewardData)args [0];
			// Runs before the reward sprites are set, so the reward's own quality sprite is the
			// one that remains.
			Signed = false;
			// The VIP badge shows only for requireVipLv below 99.
			vipDiscount.transform.parent.gameObject.SetActive(signMonthRewardData.requireVipLv < 99);
			vipDiscount.text = Localization.GetTextFormatEx("shuang_bei", signMonthRewardData.requireVipLv);
			
			var rewardItem = signMonthRewardData.rewardEntity;
			
			icon.sprite = rewardItem.Icon;
			quality.sprite = rewardItem.Quality;
			count.text = rewardItem.itemCount.ToTenThousandString();
			
			rewardGetableBg.gameObject.SetActive(false);
			
			ItemCellTip.Attach(this, rewardItem.itemId);

            EffectUtils.LoadItemEffect(rewardItem.itemId, effectNode, rewardItem.itemCount, false);
		}
		
		/// <summary>
		/// The signed image's enabled flag is the only storage. Setting true greys the icon, swaps
		/// the frame to the blue background and copies the grey material onto it. Setting false
		/// clears both materials but leaves the frame sprite unchanged.
		/// </summary>
		public bool Signed
		{
			set
			{
				signed.enabled = value;
				icon.material = value ? UIMappings.GreyMaterial : null;
				if (value)
				{
					quality.sprite = UIMappings.QualityToPropCellBg(PropQuality.Blue);
				}
				quality.material = icon.material;
			}
			get
			{
				return signed.enabled;	
			}
		}
		
		public void SetSignableState()
		{
			rewardGetableBg.gameObject.SetActive(true);
			signBtn.interactable = true;
			// Requires a ButtonTweenScale on this same object, since it is fetched on each call.
			GetComponent<ButtonTweenScale>().enabled = true;
		}
		
		public void SetUnSignableState()
		{
			rewardGetableBg.gameObject.SetActive(false);
			signBtn.interactable = false;
			GetComponent<ButtonTweenScale>().enabled = false;
		}

	}

}
