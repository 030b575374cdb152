/*
 * Fills one row of the fight-value reward list: a threshold line with the player's progress, the
 * pooled reward items for that threshold, and either a claim button or a tip, chosen by the claim
 * state. SetContent stores the info record. The click handler wired in Awake reads that field when
 * tapped, so a claim always targets the threshold set most recently.
 */
using net.telderix.common;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{

    public class FightPowerRewardCell : UICell
    {
        Transform tran;
        Text conditionText;
        UIListBase rewardsLayout;
        Button getButton;
        Text tipText;


        /// <summary>
        /// Record for the current row; its isReceived int is compared against RewardEarnedState
        /// values throughout.
        /// </summary>
        net.telderix.gecaoshoulie.mgameproto.rewardsystem.FightValueRewardInfo fightPowerRewardInfo;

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

            getButton.GetChildComponent<Text>("Text").text = Common.Localization.GetTextByKey("ling_qu_2218");
            // The lambda reads the field, not a copied value, so a reused cell claims whatever
            // threshold SetContent last stored.
            getButton.AppendClick(() =>
            {
                RewardSystemManager.Instance.RewardSystemPickUpFightValueReward(fightPowerRewardInfo.fightValue);
            });
        }

        public override void SetContent(params object[] args)
        {
            fightPowerRewardInfo = (net.telderix.gecaoshoulie.mgameproto.rewardsystem.FightValueRewardInfo)args[0];

            // The number is coloured as satisfied for Available or Earned, and as unsatisfied for
            // any other state.
            string numColor = fightPowerRewardInfo.isReceived == (int)RewardEarnedState.Available || fightPowerRewardInfo.isReceived == (int)RewardEarnedState.Earned ? ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) : ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);

            // Earned shows the got icon; Available shows the claim button, background flag and no
            // tip.
            gotIconImage.gameObject.SetActive(fightPowerRewardInfo.isReceived == (int)RewardEarnedState.Earned);

            // Progress is capped at the threshold: with a total of 15000 and a threshold of 10000,
            // the line shows 10000 against 10000.
            conditionText.text = Common.Localization.GetTextFormatEx("zong_zhan_li_da_dao", fightPowerRewardInfo.fightValue.ToTenThousandString(),Math.Min(UserInfoManager.Instance.GetPlayerTotalFigthValue(),fightPowerRewardInfo.fightValue),fightPowerRewardInfo.fightValue, ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN), numColor);

            getButton.gameObject.SetActive(fightPowerRewardInfo.isReceived == (int)RewardEarnedState.Available);
            // The tip container is the tip text's parent, which also holds the got icon, so it is
            // shown for every state except Available.
            tipText.transform.parent.gameObject.SetActive(fightPowerRewardInfo.isReceived != (int)RewardEarnedState.Available);
            tipText.text = GetTipText();

            rewardGetableBg.gameObject.SetActive(fightPowerRewardInfo.isReceived == (int)RewardEarnedState.Available);
            rewardsLayout.AddByObjectPool(RewardSystemManager.Instance.GetFightPowerRewards(fightPowerRewardInfo.fightValue));
        }

        /// <summary>
        /// Only NoSatisfied gets tip text. Earned and any other state return an empty string, which
        /// leaves just the got icon visible for Earned.
        /// </summary>
        string GetTipText()
        {
            switch ((RewardEarnedState)fightPowerRewardInfo.isReceived)
            {
                case RewardEarnedState.NoSatisfied:
                    return Common.Localization.GetTextByKey("wei_man_zu");
                case RewardEarnedState.Earned:
                    return string.Empty;
                default:
                    return string.Empty;
            }
        }
    }
}
