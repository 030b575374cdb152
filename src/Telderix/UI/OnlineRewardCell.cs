/*
 * Displays one online-time reward row and keeps its countdown live. SetContent sets the widgets
 * from the entity's earned state. While the reward is NoSatisfied, Update rewrites the remaining
 * time every frame. Once server time passes endTime, Update asks RewardSystemManager to refetch
 * reward info on each frame until content with another state arrives. The claim button sends the
 * entity's time value.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.utils;
using net.telderix.common;
using Telderix.Common;

namespace Telderix.UI
{
	public class OnlineRewardCell : UICell
	{
		Transform tran;
		
		Text conditionText;
		UIListBase rewardsLayout;
		Button getButton;
		Text tipText;
		
		OnlineRewardEntity entity;

		Image gotIconImage;
		Image rewardGetableBg;
		
		protected override void Awake()
		{
			tran = transform;
			base.Awake();

			rewardGetableBg = tran.GetChildComponent<Image>("Bg/ReachFlag");
			conditionText = tran.GetChildComponent<Text>("Content/ConditionText");
			rewardsLayout = tran.GetChildComponent<UIListBase>("Content/RewardsLayout");
			getButton = tran.GetChildComponent<Button>("Content/GetButton");
			tipText = tran.GetChildComponent<Text>("Content/Tip/Text");

			gotIconImage = tran.GetChildComponent<Image>("Content/Tip/GotIcon");
			gotIconImage.gameObject.SetActive(false);

			getButton.GetChildComponent<Text>("Text").text = Localization.GetTextByKey("ling_qu_2218");
			getButton.AppendClick(() =>
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemGetOnlineReward(entity.time);
			});
		}
		
		public override void SetContent(params object[] args)
		{
			entity = (OnlineRewardEntity)args[0];
			
			// time is cast to long and divided by 60 with integer division. For example, 1830 is
			// shown as 30.
			conditionText.text = Localization.GetTextFormatEx("dang_qian_lei_ji_zai_xian_fen_zhong", ((long)entity.time / 60), ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN));
			
			getButton.gameObject.SetActive(entity.earned == RewardEarnedState.Available);
			tipText.transform.parent.gameObject.SetActive(!(entity.earned == RewardEarnedState.Available));
			
			tipText.text = GetTipText();
			
			gotIconImage.gameObject.SetActive(entity.earned == RewardEarnedState.Earned);
			rewardGetableBg.gameObject.SetActive(entity.earned == RewardEarnedState.Available);
			
			rewardsLayout.AddByObjectPool(entity.rewards);
		}
		
		void Update()
		{
			// Only NoSatisfied has a changing tip, so other states do no work here.
			if (entity.earned == RewardEarnedState.NoSatisfied)
			{
				// This stays true on every frame after expiry, so the refetch request repeats
				// until SetContent replaces the entity.
				if (entity.endTime - TimeUtil.serverTime < 0)
				{
					GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemGetRewardSystemInfo();
				}
				
				tipText.text = GetTipText();
			}
		}
		
		string GetTipText()
		{
			switch (entity.earned)
			{
				case RewardEarnedState.NoSatisfied:
					// The remaining time is clamped at zero, then divided by 1000 before
					// formatting. For example, 90500 gives 90 and -200 gives 0.
					long leftSecond = entity.endTime - TimeUtil.serverTime;
					if (leftSecond < 0L)
					{
						leftSecond = 0L;
					}
					return UIMappings.ToVariableHmsTime(leftSecond/1000);
				case RewardEarnedState.Earned:
					return string.Empty;
				default:
					return string.Empty;
			}
		}
	}
}
