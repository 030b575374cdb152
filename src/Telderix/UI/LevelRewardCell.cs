/*
 * Displays one level-reward row. Awake resolves the child widgets by path and wires the claim
 * button. SetContent then drives every widget from the entity's earned state. Clicking the button
 * sends the stored entity's level to RewardSystemManager.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class LevelRewardCell : UICell
	{
		Transform tran;

		Text conditionText;
		UIListBase rewardsLayout;
		Button getButton;
		Text tipText;

		/// <summary>
		/// Entity from the most recent SetContent call. The click handler reads its level at click
		/// time.
		/// </summary>
		LevelRewardEntity entity;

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

			getButton.AppendClick(() =>
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemReceiveLevelReward(entity.level);
			});

			getButton.GetChildComponent<Text>("Text").text = Localization.GetTextByKey("ling_qu_2218");
		}

		public override void SetContent(params object[] args)
		{
			entity = (LevelRewardEntity)args[0];

			// Both Available and Earned count as the level being reached and get the MAN_ZU
			// colour. Any other state uses the BU_MAN_ZU colour.
			string xiaoHaoShuLiang = entity.earned == RewardEarnedState.Available || entity.earned == RewardEarnedState.Earned ? ColorSet.
                ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) : ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
			
			// Available shows the claim button and the highlight background and hides the tip
			// group. Earned shows the got icon inside the tip group. Any other state shows only
			// the tip text.
			gotIconImage.gameObject.SetActive(entity.earned == RewardEarnedState.Earned);
			getButton.gameObject.SetActive(entity.earned == RewardEarnedState.Available);
			tipText.transform.parent.gameObject.SetActive(!(entity.earned == RewardEarnedState.Available));
			
			tipText.text = GetTipText();
			// Progress is capped at the target level, so an over-levelled player never sees more
			// than the target. For example, playerLevel 37 with level 30 shows 30.
			conditionText.text = Localization.GetTextFormatEx("zhi_hui_guan_deng_ji_da_dao_ji_ji", entity.level, Mathf.Min(entity.playerLevel, entity.level),
                entity.level, ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN), xiaoHaoShuLiang);
			
			rewardGetableBg.gameObject.SetActive(entity.earned == RewardEarnedState.Available);
			
			rewardsLayout.AddByObjectPool(entity.rewards);
		}
		
		string GetTipText()
		{
			switch (entity.earned)
			{
			case RewardEarnedState.NoSatisfied:
				return Localization.GetTextByKey("wei_man_zu");
			case RewardEarnedState.Earned:
				return string.Empty;
			default:
				return string.Empty;
			}
		}
	}
}
