/*
 * Result dialog for a forge lottery draw. It shows the rewards, the count of bonus return items,
 * the price of forging again, and a cooldown that locks the retry button. SetInnerContent takes a
 * Data, reads the forge config for its type, fills either the single cell or the multi cells, and
 * starts their reveal through the base class. A back or retry click first finishes a running
 * reveal and acts only on the next click. Retry closes the dialog and sends the forge request that
 * matches the type.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.error;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class LotteryForgeResultWindow : AbstractLotteryForgeResultWindow<ForgeCell>
    {
        private Data curForgeData;
        private ForgeLotteryType forgeType;

        private Image retryMoneyIcon;
        private Text retryMoneyCost;

        private Text shoppingRewardCount;//当前奖励数量
        private Image shoppingRewardIcon;//当前奖励的icon
        private Text shoppingRewardName;//当前奖励的名字
        private Image shoppingRewardBg;//当前奖励的背景图
        private RectTransform vipDiscount;
        private Button retryBtn;//重新摇奖按钮
        private Text countDownText;//倒计时

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("BackButton").onClick.AddListener(OnClickBackBtn);
            tran.GetChildComponent<Text>("BackButton/Text").text = Localization.GetTextByKey("lottery_back");
            retryBtn = tran.GetChildComponent<Button>("Continue/Button");
            retryBtn.onClick.AddListener(RetryLottery);
            countDownText = tran.GetChildComponent<Text>("Continue/CountDown");
            tran.GetChildComponent<Text>("Continue/Button/Text").text = Localization.GetTextByKey("lottery_reForge_Ex");
            retryMoneyIcon = tran.GetChildComponent<Image>("Continue/BG/MoneyIcon");
            retryMoneyCost = tran.GetChildComponent<Text>("Continue/BG/CostValue");

            shoppingRewardCount = tran.GetChildComponent<Text>("ShoppingReward/Count");
            shoppingRewardIcon = tran.GetChildComponent<Image>("ShoppingReward/Icon");
            shoppingRewardName = tran.GetChildComponent<Text>("ShoppingReward/Name");
            shoppingRewardBg = tran.GetChildComponent<Image>("ShoppingReward/BG");
            tran.GetChildComponent<Text>("ShoppingReward/Tip").text = Localization.GetTextByKey("lottery_buySuccess");
            // Cells are collected in hierarchy order, and SetInnerContent fills them from the
            // first cell onward in reward order.
            tenCells = tran.FindChild("RewardList/Ten").GetComponentsInChildren<ForgeCell>();
            oneCell = tran.FindChild("RewardList/One").GetComponentInChildren<ForgeCell>();
            vipDiscount = tran.GetChildComponent<RectTransform>("Continue/Button/VipDiscount");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                curForgeData = (Data)data;
                forgeType = curForgeData.type;
                LotteryFrogeConfig forgeConfig = LotteryManager.Instance.GetForgeConfig((int)forgeType);
                // Rewards whose item id equals the config's returnId are counted as bonus items
                // and are not shown as cells. For example, rewards [A, R, B, R] with returnId R
                // give bonusCount 2.
                int bonusCount = 0;
                curForgeData.rewards.ForEach(r =>
                {
                    if (r.itemId == forgeConfig.returnId)
                    {
                        bonusCount++;
                    }
                });
                // All cells are hidden first so cells from a previous result don't show.
                DisactiveTargetCells();
                // A makeTime of 1 means a single draw: the first non-bonus reward goes to the
                // single cell, which animates at once.
                if (forgeConfig.makeTime == 1)
                {
                    var tmp = curForgeData.rewards.Find(r => r.itemId != forgeConfig.returnId);
                    oneCell.SetContent(tmp);
                    ShowOneCell();
                }
                else
                {
                    // j advances only for non-bonus rewards, so those rewards pack into the first
                    // cells. With rewards [A, R, B] and returnId R, A goes to cell 0 and B to cell
                    // 1.
                    for (int i = 0, j = 0; i < curForgeData.rewards.Count; i++)
                    {
                        if (curForgeData.rewards[i].itemId != forgeConfig.returnId)
                        {
                            tenCells[j++].SetContent(curForgeData.rewards[i]);
                        }
                    }
                    ShowCells();
                }
                SetRetryMoney(forgeConfig);
                shoppingRewardCount.text = bonusCount.ToString();
                shoppingRewardName.text = forgeConfig.bonusName;
                shoppingRewardIcon.sprite = SpriteManager.GetSprite(forgeConfig.bonusIcon, SpriteModule.ObjectIcon);
                // The bonus background uses the config's quality, and tapping it shows the tip for
                // the return item.
                shoppingRewardBg.sprite = UIMappings.QualityToPropCellBg((PropQuality)forgeConfig.quality);
                ItemCellTip.Attach(shoppingRewardBg, forgeConfig.returnId);
            }
            return this;
        }

        public override void RefreshContent()
        {
            // Replays item effects only. If there is no config for the current type, nothing
            // happens.
            var forgeConfig = LotteryManager.Instance.GetForgeConfig((int)forgeType);
            if (forgeConfig != null)
            {
                if (forgeConfig.makeTime == 1)
                {
                    oneCell.PlayItemEffect();
                }
                else
                {
                    for (int i = 0; i < tenCells.Length; i++)
                    {
                        tenCells[i].PlayItemEffect();
                    }
                }
            }
        }

        public override void ClearContent()
        {
        }

        [ContextMenu("Mock")]
        public void Mock()
        {
            // Context-menu helper that reruns the reveal on the cells' current content.
            DisactiveTargetCells();
            ShowCells();
        }

        private void OnClickBackBtn()
        {
            // A first click during a reveal only completes the reveal; the dialog closes on the
            // next click.
            if (ShowCellsImmediately())
            {
                return;
            }
            Close();
        }

        private void RetryLottery()
        {
            if (ShowCellsImmediately())
            {
                return;
            }
            Close();
            // For any type other than the three listed, the dialog closes without sending a
            // request.
            switch (forgeType)
            {
                case ForgeLotteryType.Common:
                    LotteryManager.Instance.ReqeustCommonForge();
                    break;
                case ForgeLotteryType.Elite:
                    LotteryManager.Instance.ReqeustEliteForge();
                    break;
                case ForgeLotteryType.Legend:
                    LotteryManager.Instance.ReqeustLegendForge();
                    break;
                default:
                    break;
            }
        }

        private void SetRetryMoney(LotteryFrogeConfig forgeConfig)
        {
            // The VIP discount badge is hidden first and is shown only in the first-price case
            // below.
            vipDiscount.gameObject.SetActive(false);
            var bkpBag = PackageManager.Instance.GetProp(forgeConfig.replaceItemId);
            // The replacement item is used only when its count is positive and reaches
            // replaceItemNum. For example, holding 3 with 2 needed shows "3/2" with the held count
            // coloured, while holding 1 shows the money price.
            if (bkpBag.itemCount > 0 && bkpBag.itemCount >= forgeConfig.replaceItemNum)
            {

                retryMoneyIcon.sprite = PackageUtil.GetIconOfBackpackItem(bkpBag.itemId);
                retryMoneyCost.text = string.Format("<color={2}>{0}</color>/{1}", bkpBag.itemCount, forgeConfig.replaceItemNum, ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU));
                ItemCellTip.Attach(retryMoneyIcon, forgeConfig.replaceItemId);
            }
            else
            {
                retryMoneyIcon.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)forgeConfig.expendMoneyType);
                ItemCellTip.Attach(retryMoneyIcon, forgeConfig.expendMoneyType);

                bool isFirstDiscount = LotteryManager.Instance.IsForgeDiscountUse(forgeConfig.itemId);
                // The first price applies to a single draw when the discount hasn't been used and
                // firstPrice is positive. Otherwise the cost is expendMoneyNum1 times makeTime;
                // for example, 100 per draw with makeTime 10 shows 1000.
                if (!isFirstDiscount && forgeConfig.makeTime == 1 && forgeConfig.firstPrice > 0)
                {
                    retryMoneyCost.text = forgeConfig.firstPrice.ToString();
                    vipDiscount.gameObject.SetActive(true);
                }
                else
                {
                    retryMoneyCost.text = (forgeConfig.expendMoneyNum1 * forgeConfig.makeTime).ToString();
                }
            }
        }

        private void FixedUpdate()
        {
            // Runs every physics step. A positive countdown shows the remaining time and disables
            // retry; zero or less clears the text and enables retry. It reads curForgeData, which
            // only SetInnerContent sets.
            int countdown = LotteryManager.Instance.GetCountdown(curForgeData.forgeConfig, curForgeData.forgeState);
            if (countdown > 0)
            {
                countDownText.text = UIMappings.ToVariableHmsTime(countdown);
                retryBtn.DisableUISelectable();
            }
            else
            {
                countDownText.text = string.Empty;
                retryBtn.EnableUISelectable();
            }
        }

        /// <summary>
        /// Input for SetInnerContent. type picks the config, rewards holds the drawn items
        /// including bonus returns, and forgeConfig and forgeState feed the countdown.
        /// </summary>
        public class Data
        {
            public ForgeLotteryType type;
            public List<RewardEntity> rewards;
            public LotteryFrogeConfig forgeConfig;
            public MakeEquipmentInfo forgeState;
        }
    }
}
