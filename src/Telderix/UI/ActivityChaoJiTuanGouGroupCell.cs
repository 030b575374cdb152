/*
 * Fills one group-buy entry: a banner with the reward description, a recharge-progress text for
 * configs whose getRewardType is 2, a count of buyers against the maximum, a staged progress bar
 * and one target cell for each config of the entry's type. Init must run before SetContent because
 * it caches every child component by path. SetContent first finds the common config for the item's
 * type through ChaoJiTuanGouActivityUtil and returns after ClearContent when there is none. For
 * each target it works out a pick-up state from the player's claimed ids, the buy count and, in
 * the currency case, the recharged amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// 活动界面 -> 超级团购活动 -> Group节点绑定的脚本
    /// </summary>
    public class ActivityChaoJiTuanGouGroupCell : UICell
    {
        /// <summary>
        /// Group节点对应的数据
        /// </summary>
        public class Data
        {
            /// <summary>
            /// 活动id
            /// </summary>
            public int activityId;

            /// <summary>
            /// 活动的数据
            /// </summary>
            public GroupBuyItem groupBuyItem;

            /// <summary>
            /// 玩家的数据(包含：已充值金额、已经领取的礼包)
            /// </summary>
            public GroupBuyPlayerInfo groupBuyPlayerInfo;

            /// <summary>
            /// 配置项的数据
            /// </summary>
            public List<TgrouponGroupon4Proto> configs;
        }

        private Text bannerDescriptionText;     // 条幅文本
        private Text bannerCurrencyText;        // 条幅货币文本
        private Text profileTitleText;          // 词条标题文本
        private Text profileConditionText;      // 词条已完成/上限人数文本

        private UISlicedBar2 progressBar;             // 进度条
        private List<ActivityChaoJiTuanGouTargetCell> targetCells;  // 目标对应的礼包Cell数组

        protected override void Init()
        {
            bannerDescriptionText = rectTransform.GetChildComponent<Text>("Content/Head/Banner/Description");
            bannerCurrencyText = rectTransform.GetChildComponent<Text>("Content/Head/Currency");
            profileTitleText = rectTransform.GetChildComponent<Text>("Content/Detail/Profile/Title");
            profileConditionText = rectTransform.GetChildComponent<Text>("Content/Detail/Profile/Condition");
            progressBar = rectTransform.GetChildComponent<UISlicedBar2>("Content/Detail/ActivityGifts/Progress");
            // The number of target cells found under GiftBoxs caps how many stages can be shown;
            // configs beyond that count get no cell.
            targetCells = rectTransform.GetChildComponents<ActivityChaoJiTuanGouTargetCell>("Content/Detail/ActivityGifts/GiftBoxs");
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a Data instance, or the cast throws.
            Data data = (Data)args[0];
            TgrouponGroupon4Proto commonConfig = ChaoJiTuanGouActivityUtil.GetCommonConfig(data.configs, data.groupBuyItem.type);
            if (commonConfig == null)
            {
                ClearContent();
                return;
            }

            bannerDescriptionText.text = commonConfig.getRewardDesc;
            // Only type 2 shows the currency text, and only in that case is the recharge
            // requirement added to each target's claim check further down.
            bool showCurrency = commonConfig.getRewardType == 2;
            bannerCurrencyText.gameObject.SetActiveEfficiently(showCurrency);
            if (showCurrency)
            {
                bool isOK = data.groupBuyPlayerInfo.rechargeNum >= commonConfig.rechargeNum;
                // The shown amount is clamped to the requirement: 150 recharged against 100 shows
                // 100/100 in the green colour, while 40 against 100 shows 40/100 in the red one.
                int value = Mathf.Min(data.groupBuyPlayerInfo.rechargeNum, commonConfig.rechargeNum);
                bannerCurrencyText.text = string.Format("<color={2}>{3}{0}/{1}</color>", value, commonConfig.rechargeNum, isOK ? ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV) : ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG), Localization.GetTextByKey("chong_zhi_zuan_shi_mao_hao"));
            }

            profileTitleText.text = commonConfig.conditionDesc;
            int maxNumberOfPeople = ChaoJiTuanGouActivityUtil.GetMaxNumberOfPeople(data.configs, data.groupBuyItem.type);
            // Clamped like the currency text, so 37 buyers against a maximum of 30 shows 30/30.
            int finishedNumberOfPeople = Mathf.Min(data.groupBuyItem.buyCount, maxNumberOfPeople);
            profileConditionText.text = string.Format("<color={2}>{0}/{1}</color>", finishedNumberOfPeople, maxNumberOfPeople, ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV));

            // 填充进度条和目标信息
            List<TgrouponGroupon4Proto> list = ChaoJiTuanGouActivityUtil.GetGroupOnConfigsByType(data.configs, data.groupBuyItem.type);
            // The same maximum sets both the displayed limit and the bar's range, which keeps the
            // bar value and the label on one scale.
            progressBar.ValueMax = maxNumberOfPeople;
            List<int> stages = list.Select(config => config.num).ToList();
            // A 0 is put in front so the first segment starts at zero, e.g. config nums 10, 20, 50
            // give stages 0, 10, 20, 50.
            stages.Insert(0, 0);
            float normalized = CommonMathUtil.GetNormalizedValueByStages(data.groupBuyItem.buyCount, stages);
            // Adding 0.5 and then truncating rounds to the nearest whole value: with a maximum of
            // 50, a normalized 0.37 gives 18.5 + 0.5 = 19, and 0.368 gives 18.9, which becomes 18.
            progressBar.SetValue((int)(maxNumberOfPeople * normalized + 0.5f));
            for (int i = 0; i < targetCells.Count; ++i)
            {
                var targetCell = targetCells[i];
                // Cells with no matching config are hidden, so a type with fewer stages than cells
                // leaves no stale boxes visible.
                if (i < list.Count)
                {
                    targetCell.gameObject.SetActiveEfficiently(true);
                    TgrouponGroupon4Proto config = list[i];
                    PickUpState state = PickUpState.CannotPickUp;
                    // A claimed reward is checked first, so it shows as picked up even after its
                    // thresholds are met.
                    if (data.groupBuyPlayerInfo.pickUpedId.Contains(config.id))
                    {
                        state = PickUpState.HasPickedUp;
                    }
                    else
                    {
                        if (showCurrency)
                        {
                            // In the currency case both the buy-count threshold and the full
                            // recharge amount must be reached before the box can be claimed.
                            if (data.groupBuyItem.buyCount >= config.num && data.groupBuyPlayerInfo.rechargeNum >= commonConfig.rechargeNum)
                            {
                                state = PickUpState.CanPickUp;
                            }
                        }
                        else
                        {
                            if (data.groupBuyItem.buyCount >= config.num)
                            {
                                state = PickUpState.CanPickUp;
                            }
                        }
                    }
                    // The activity id is passed on so the target cell can send its claim without
                    // looking it up again.
                    targetCell.SetContent(new ActivityChaoJiTuanGouTargetCell.Data { activityId = data.activityId, config = config, pickUpState = state });
                }
                else
                {
                    targetCell.gameObject.SetActiveEfficiently(false);
                }
            }
        }

        private void ClearContent()
        {
        }
    }
}
