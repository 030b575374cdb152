/*
 * Shows the outcome of a recruit draw and offers to repeat it. SetInnerContent is the entry point:
 * it hides all reward cells, keeps the draw type and count, and fills the per-draw return item and
 * the Continue button's cost or free label, taken from the recruit table or, for TimeLimit, from
 * the activity config. It then fills the five-cell row for a single draw or the ten cells
 * otherwise, and shows the Senior tip. RetryLottery reads the stored type and count again, closes
 * this window and sends the same draw request, while RefreshContent uses the count to replay item
 * effects.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// tenCells, oneCell, ShowCells, ShowCellsImmediately and the base DisactiveTargetCells come
    /// from the generic base class over RecruitCell.
    /// </summary>
    public class LotteryRecruitResultWindow : AbstractRecruitLotteryResultWindow<RecruitCell>
    {
        /// <summary>
        /// Built by LotteryRecruitWindow.ShowRewardWindow; rewards are placed into cells in list
        /// order.
        /// </summary>
        public class Data
        {
            public RecruitLotteryType recruitType;
            public RecruitTime recruitTime;
            public List<RewardEntity> rewards;
        }
        /// <summary>
        /// Copied from Data in SetInnerContent and kept so that FreeCountdown, RetryLottery and
        /// RefreshContent act on the draw that was last shown.
        /// </summary>
        private RecruitLotteryType recruitType;
        private RecruitTime recruitTime;
        private Image retryMoneyIcon;
        private Text retryMoneyCost;
        private RectTransform vipDiscount;
        private Text freeValue1TimeText;
        private Text continueBtnText;
        /// <summary>
        /// Slots used only for single draws; at most fiveCells.Count rewards can appear here.
        /// </summary>
        private List<RecruitCell> fiveCells;
        private Layout fiveLayout;

        private Text tipText;
        private Text shoppingRewardCount;
        private Image shoppingRewardIcon;
        private Text shoppingRewardName;
        private Image shoppingRewardBg;

        /// <summary>
        /// A result of zero or less means the free single draw is available, which is how
        /// SetInnerContent tests it. Junior returns 0 outright when the player's VIP config has
        /// isCooldown above 0, and TimeLimit always returns 0. Every other case, including Junior
        /// without that VIP flag, computes the next point from the last free draw time and the
        /// configured cooldown.
        /// </summary>
        private int FreeCountdown
        {
            get
            {
                if (recruitType == RecruitLotteryType.Junior)
                {
                    var vipConfig = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();
                    if (vipConfig.isCooldown > 0)
                    {
                        return 0;
                    }
                }
                else if (recruitType == RecruitLotteryType.TimeLimit)
                {
                    return 0;
                }
                
                var recruitConfig = TlotteryRecruit4ProtoArrayCsvHelper.GetById((int) recruitType);
                RecruitInfo recruitState = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetRecruitState((int)recruitType);
                // A zero lastOnTheHouseTime is treated as if the last free draw happened exactly
                // one cooldown before the server time; cd is scaled by 1000 before being mixed
                // with server time, so cd 3600 gives serverTime minus 3,600,000.
                long lastOnTheHouseTime = recruitState.lastOnTheHouseTime == 0 ? TimeUtil.serverTime - recruitConfig.cd * 1000 : recruitState.lastOnTheHouseTime;
                // 倒计时以每天0点为分割，向后计算
                return TimeUtil.GetNextPointTimeByMills(0, lastOnTheHouseTime, recruitConfig.cd * 1000, 1);
            }
        }

        /// <summary>
        /// Looks up widgets by path under tran, so these paths must match the prefab hierarchy. The
        /// two buttons are wired once here, and their handlers read the fields that SetInnerContent
        /// sets later.
        /// </summary>
        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("BackButton").onClick.AddListener(OnClickBackBtn);
            tran.GetChildComponent<Text>("BackButton/Text").text = Localization.GetTextByKey("lottery_back");
            tran.GetChildComponent<Button>("Continue/Button").onClick.AddListener(RetryLottery);

            continueBtnText = tran.GetChildComponent<Text>("Continue/Button/Text");
            retryMoneyIcon = tran.GetChildComponent<Image>("Continue/BG/MoneyIcon");
            retryMoneyCost = tran.GetChildComponent<Text>("Continue/BG/CostValue");
            tenCells = tran.FindChild("RewardList/Ten").GetComponentsInChildren<RecruitCell>();
            oneCell = tran.FindChild("RewardList/One").GetComponentInChildren<RecruitCell>();
            vipDiscount = tran.GetChildComponent<RectTransform>("Continue/Button/VipDiscount");
            freeValue1TimeText = tran.GetChildComponent<Text>("Continue/BG/FreeValue");
            fiveCells = tran.GetChildComponents<RecruitCell>("RewardList/Five");
            fiveLayout = tran.GetChildComponent<Layout>("RewardList/Five");
            // Default text for the free label; SetTimeLotteryResult replaces it with a text that
            // carries the remaining free count.
            freeValue1TimeText.text = Localization.GetTextByKey("lottery_freeCost");

            tipText = tran.GetChildComponent<Text>("RewardList/Tip/Content");
            shoppingRewardCount = tran.GetChildComponent<Text>("ShoppingReward/Count");
            shoppingRewardIcon = tran.GetChildComponent<Image>("ShoppingReward/Icon");
            shoppingRewardName = tran.GetChildComponent<Text>("ShoppingReward/Name");
            shoppingRewardBg = tran.GetChildComponent<Image>("ShoppingReward/BG");
            tran.GetChildComponent<Text>("ShoppingReward/Tip").text = Localization.GetTextByKey("lottery_buySuccess");
        }

        protected override void OnOpened()
        {
            // The tip starts hidden on each open; SetInnerContent turns it on again only for
            // Senior draws.
            tipText.gameObject.SetActive(false);
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // With null data nothing is changed and the previous content stays on screen.
            if (data != null)
            {
                // Hides cells left from an earlier result before the new ones are filled in.
                DisactiveTargetCells();
                var mydata = (Data) data;
                recruitType = mydata.recruitType;
                recruitTime = mydata.recruitTime;
                // The discount badge starts hidden and is shown only when the first-price branch
                // below applies.
                vipDiscount.gameObject.SetActive(false);
                
                if (recruitType != RecruitLotteryType.TimeLimit)
                {
                    continueBtnText.text = Localization.GetTextByKey("lottery_reRecruit_Ex");
                    
                    // Default state of the cost area for recruit-table draws: icon and amount
                    // visible, free label hidden; the single-draw free branch below flips it.
                    retryMoneyIcon.gameObject.SetActive(true);
                    retryMoneyCost.gameObject.SetActive(true);
                    freeValue1TimeText.gameObject.SetActive(false);
                    
                    var recruitConfig = TlotteryRecruit4ProtoArrayCsvHelper.GetById((int) recruitType);

                    RewardEntity returnReward = null;
                    // The return item under ShoppingReward uses the first return pair for a single
                    // draw and the second pair for any other count. The entity is used directly,
                    // so GetRewardById must return one for these config values.
                    if (recruitTime == RecruitTime.One)
                    {
                        returnReward = PackageManager.Instance.GetRewardById(recruitConfig.returnMoneyType1, recruitConfig.returnNum1);
                    }
                    else
                    {
                        returnReward = PackageManager.Instance.GetRewardById(recruitConfig.returnMoneyType2, recruitConfig.returnNum2);
                    }
                    shoppingRewardCount.text = returnReward.itemCount.ToString();
                    shoppingRewardName.text = returnReward.ItemNameWithQualityColor;
                    shoppingRewardIcon.sprite = returnReward.Icon;
                    shoppingRewardBg.sprite = returnReward.Quality;
                    ItemCellTip.Attach(shoppingRewardBg, returnReward.itemId);
                    
                    if (recruitTime == RecruitTime.One)
                    {
                        RecruitInfo recruitState = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetRecruitState((int)recruitType);
                        int todayFreeCount = GetTodayFreeCount(recruitState, recruitConfig);
                        // Senior ignores the daily free count, while the other types need
                        // todayFreeCount above 0; both also need FreeCountdown at or below 0. For
                        // example, a Junior draw with todayFreeCount 0 falls through to the cost
                        // display even when the countdown is 0.
                        if ((recruitType == RecruitLotteryType.Senior || todayFreeCount > 0) && FreeCountdown <= 0)
                        {
                            retryMoneyIcon.gameObject.SetActive(false);
                            retryMoneyCost.gameObject.SetActive(false);
                            freeValue1TimeText.gameObject.SetActive(true);
                        }
                        else
                        {
                            // 有道具，则显示道具
                            BackPackItemInfo prop = PackageManager.Instance.GetProp(recruitConfig.itemId);
                            // Holding at least itemNum items switches the cost display to items.
                            // The count is shown over the amount needed,
                            // for example 2/1.
                            if (prop.itemCount > 0 && prop.itemCount >= recruitConfig.itemNum)
                            {
                                // The itemCount above 0 test matters when itemNum is 0: with no
                                // items held, the currency branch is still used.
                                retryMoneyIcon.sprite = PackageUtil.GetIconOfBackpackItem(prop.itemId);
                                retryMoneyCost.text =
                                    string.Format("<color={2}>{0}</color>/{1}", prop.itemCount, recruitConfig.itemNum, ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU));
                                ItemCellTip.Attach(retryMoneyIcon, recruitConfig.itemId);
                            }
                            else
                            {
                                // Currency fallback: the icon and its tip use expendMoneyType, and
                                // the amount depends on whether the one-time first price is still
                                // open.
                                retryMoneyIcon.sprite = UIMappings.GetMoneySmallIcon((CurrencyType) recruitConfig.expendMoneyType);
                                ItemCellTip.Attach(retryMoneyIcon, recruitConfig.expendMoneyType);
                                bool isRecruitDiscountUsed = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.IsRecruitDiscountUse((int)recruitType);

                                // The first price and the discount badge are shown only while
                                // LotteryManager reports the discount unused for this type and
                                // firstPrice is positive; a firstPrice of 0 always leads to
                                // expendMoneyNum1.
                                if (!isRecruitDiscountUsed && recruitConfig.firstPrice > 0)
                                {
                                    retryMoneyCost.text = recruitConfig.firstPrice.ToString();
                                    vipDiscount.gameObject.SetActive(true);
                                }
                                else
                                {
                                    retryMoneyCost.text = recruitConfig.expendMoneyNum1.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        //获取货币花费
                        retryMoneyIcon.sprite = UIMappings.GetMoneySmallIcon((CurrencyType) recruitConfig.expendMoneyType);
                        // For recruit-table multi draws the cost is always the currency amount
                        // expendMoneyNum2; held items and free draws are not considered here.
                        retryMoneyCost.text = recruitConfig.expendMoneyNum2.ToString();
                        ItemCellTip.Attach(retryMoneyIcon, recruitConfig.expendMoneyType);
                    }
                }
                else
                {
                    // TimeLimit takes its costs and return items from the activity config instead
                    // of the recruit table.
                    continueBtnText.text = Localization.GetTextByKey("time_limit_lottery_continue_Ex");
                    SetTimeLotteryResult();
                }

                // 单抽10连抽显示不同奖励UI
                if (recruitTime == RecruitTime.One)
                {
                    // 普通招募有显示5连拍
                    int num = Mathf.Min(mydata.rewards.Count, fiveCells.Count);
                    // num is the smaller of the reward count and the number of five-row slots, so
                    // extra rewards are dropped: 7 rewards fill 5 cells, and 3 rewards fill 3 and
                    // leave two hidden.
                    for (int i = 0; i < num; i++)
                    {
                        fiveCells[i].SetContent(mydata.rewards[i]);
                    }

                    ShowFiveCell(num);
                }
                else
                {
                    // The reward count must not exceed tenCells.Length, since each reward indexes
                    // tenCells directly.
                    for (int i = 0; i < mydata.rewards.Count; i++)
                    {
                        tenCells[i].SetContent(mydata.rewards[i]);
                    }

                    ShowCells();
                }

                // Only Senior shows the tip. Its number is the config's returnTime minus the
                // state's recruitCycleRound, so returnTime 10 with recruitCycleRound 3 shows 7.
                if (recruitType == RecruitLotteryType.Senior)
                {
                    GameObjectExtension.SetActiveEfficiently(tipText.gameObject, true);
                    tipText.text = string.Empty;

                    var recruitState = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetRecruitState((int)recruitType);
                    var recruitConfig = TlotteryRecruit4ProtoArrayCsvHelper.GetById((int) recruitType);
                    var num = recruitConfig.returnTime - recruitState.recruitCycleRound;
                    
                    tipText.text = Localization.GetTextFormatEx("lottery_seniorTip_Ex", num);
                }
                else
                {
                    GameObjectExtension.SetActiveEfficiently(tipText.gameObject, false);
                }
            }

            return this;
        }

        /// <summary>
        /// Fills the return item and the cost area for a TimeLimit draw, using only the first entry
        /// of the activity's baseConfigArray. A single draw shows the free label with the remaining
        /// count while todayLeftFreeCount is positive. Otherwise, as for multi draws, it shows the
        /// item cost when enough items are held and the currency cost when they are not.
        /// </summary>
        private void SetTimeLotteryResult()
        {
            var mTimeLimitRecruit = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetTimeLimitRecruitInfo();
            var baseConfigList = mTimeLimitRecruit.baseConfigArray[0];
            RewardEntity returnReward = null;
            if (recruitTime == RecruitTime.One)
            {
                returnReward = PackageManager.Instance.GetRewardById(baseConfigList.onceAwardId, baseConfigList.onceAwardNum);
            }
            else
            {
                returnReward = PackageManager.Instance.GetRewardById(baseConfigList.moreAwardId, baseConfigList.moreAwardNum);
            }

            shoppingRewardCount.text = returnReward.itemCount.ToString();
            shoppingRewardName.text = returnReward.ItemNameWithQualityColor;
            shoppingRewardIcon.sprite = returnReward.Icon;
            shoppingRewardBg.sprite = returnReward.Quality;
            ItemCellTip.Attach(shoppingRewardBg, returnReward.itemId);

            if (recruitTime == RecruitTime.One)
            {
                // 显示免费次数
                if (mTimeLimitRecruit.todayLeftFreeCount > 0)
                {
                    retryMoneyIcon.gameObject.SetActive(false);
                    retryMoneyCost.gameObject.SetActive(false);
                    freeValue1TimeText.gameObject.SetActive(true);

                    // The count is padded with a space on each side before it goes into the
                    // localized text.
                    freeValue1TimeText.text = Localization.GetTextFormatEx("time_limit_lottery_free_times", " " + mTimeLimitRecruit.todayLeftFreeCount + " ");
                }
                else
                {
                    retryMoneyIcon.gameObject.SetActive(true);
                    retryMoneyCost.gameObject.SetActive(true);
                    freeValue1TimeText.gameObject.SetActive(false);

                    BackPackItemInfo prop = PackageManager.Instance.GetProp(baseConfigList.onceItemId);
                    // 道具充足
                    if (prop.itemCount >= baseConfigList.onceItemNum)
                    {
                        // Unlike the recruit-table path there is no itemCount above 0 test, so an
                        // onceItemNum of 0 always shows the item cost, even with none held.
                        retryMoneyIcon.sprite = PackageUtil.GetIconOfBackpackItem(baseConfigList.onceItemId);
                        string htmlColorTag = ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
                        retryMoneyCost.text = string.Format("<color={2}>{0}</color>/{1}", prop.itemCount, baseConfigList.onceItemNum, htmlColorTag);
                    }
                    else
                    {
                        retryMoneyIcon.sprite = UIMappings.GetMoneySmallIcon((CurrencyType) baseConfigList.onceRecruitMoneyType);
                        Color moneyTextcolor = TextColorUtil.SetExpendCurrencyColor((CurrencyType) baseConfigList.onceRecruitMoneyType, baseConfigList.onceRecruitMoney);
                        // ColorUtility.ToHtmlStringRGBA returns hex without a leading '#', hence
                        // the '#' in the format string; TextColorUtil picks the colour for this
                        // currency and amount.
                        string htmlColorTag = ColorUtility.ToHtmlStringRGBA(moneyTextcolor);
                        retryMoneyCost.text = string.Format("<color=#{0}>{1}</color>", htmlColorTag, baseConfigList.onceRecruitMoney.ToString());
                    }
                }
            }
            else
            {
                // Time-limited multi draws never show the free label, so the cost area is always
                // shown.
                retryMoneyIcon.gameObject.SetActive(true);
                retryMoneyCost.gameObject.SetActive(true);
                freeValue1TimeText.gameObject.SetActive(false);

                BackPackItemInfo prop = PackageManager.Instance.GetProp(baseConfigList.moreItemId);
                if (prop.itemCount >= baseConfigList.moreItemNum)
                {
                    retryMoneyIcon.sprite = PackageUtil.GetIconOfBackpackItem(baseConfigList.moreItemId);
                    string htmlColorTag = ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
                    retryMoneyCost.text = string.Format("<color={2}>{0}</color>/{1}", prop.itemCount, baseConfigList.moreItemNum, htmlColorTag);
                }
                else
                {
                    retryMoneyIcon.sprite = UIMappings.GetMoneySmallIcon((CurrencyType) baseConfigList.moreRecruitMoneyType);
                    Color moneyTextcolor = TextColorUtil.SetExpendCurrencyColor((CurrencyType) baseConfigList.moreRecruitMoneyType, baseConfigList.moreRecruitMoney);
                    string htmlColorTag = ColorUtility.ToHtmlStringRGBA(moneyTextcolor);
                    retryMoneyCost.text = string.Format("<color=#{0}>{1}</color>", htmlColorTag, baseConfigList.moreRecruitMoney.ToString());
                }
            }
        }

        /// <summary>
        /// Adds the five-cell row to the cells the base class hides, so each new result starts with
        /// every slot hidden.
        /// </summary>
        protected override void DisactiveTargetCells()
        {
            base.DisactiveTargetCells();
            for (int i = 0; i < fiveCells.Count; i++)
            {
                fiveCells[i].gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Activates the first num cells, sorts the layout, and only then starts the animations, so
        /// the cells animate in their arranged positions; cells past num stay hidden.
        /// </summary>
        private void ShowFiveCell(int num)
        {
            for (int i = 0; i < num; i++)
            {
                fiveCells[i].gameObject.SetActive(true);
            }

            fiveLayout.Sort();
            for (int i = 0; i < num; i++)
            {
                fiveCells[i].PlayAnimation();
                fiveCells[i].PlayItemEffect();
            }
        }

        /// <summary>
        /// Replays item effects on the row that matches the stored draw count; for a single draw
        /// this runs on every five-row slot, including hidden ones.
        /// </summary>
        public override void RefreshContent()
        {
            if (recruitTime == RecruitTime.One)
            {
                for (int i = 0; i < fiveCells.Count; i++)
                {
                    fiveCells[i].PlayItemEffect();
                }

                return;
            }

            for (int i = 0; i < tenCells.Length; i++)
            {
                tenCells[i].PlayItemEffect();
            }
        }

        public override void ClearContent()
        {
        }


        /// <summary>
        /// When ShowCellsImmediately returns true the click is used up and the window stays open; a
        /// later click closes it.
        /// </summary>
        private void OnClickBackBtn()
        {
            if (ShowCellsImmediately())
            {
                return;
            }

            Close();
        }

        /// <summary>
        /// Uses the same click gate as the back button. An open MechaActiveWindow is closed first,
        /// and this window is closed before the request is sent.
        /// </summary>
        private void RetryLottery()
        {
            if (ShowCellsImmediately())
            {
                return;
            }
            
            if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(MechaActiveWindow).Name))
            {
                CaltariaWinManager.GetWindow<MechaActiveWindow>().Close();
            }

            Close();
            // VIP ignores recruitTime and always sends ReqeustVIPRecruitEx. TimeLimit goes through
            // TimeLimitLotteryWindow's own button handlers. A type without a case only closes the
            // window.
            switch (recruitType)
            {
                case RecruitLotteryType.Junior:
                    if (recruitTime == RecruitTime.One)
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustJuniorRecruit();
                    }
                    else
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustJuniorRecruitTenTimes();
                    }

                    break;
                case RecruitLotteryType.Senior:
                    if (recruitTime == RecruitTime.One)
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustSeniorRecruit();
                    }
                    else
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustSeniorRecruitTenTimes();
                    }

                    break;
                case RecruitLotteryType.VIP:
                    GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustVIPRecruitEx();
                    break;
                case RecruitLotteryType.TimeLimit:
                    var timeLotteryWindow = CaltariaWinManager.GetWindow<TimeLimitLotteryWindow>();
                    if (recruitTime == RecruitTime.One)
                    {
                        timeLotteryWindow.OnClickLotteryBtn();
                    }
                    else
                    {
                        timeLotteryWindow.OnClickLotteryTenTimesBtn();
                    }
                    break;
            }
        }

        // 获得募兵今日的免费指标
        private int GetTodayFreeCount(RecruitInfo recruitState, TlotteryRecruit4Proto recruitConfig)
        {
            // The count comes straight from the recruit state; recruitConfig plays no part in the
            // result.
            return recruitState.todayFreeRecruitCount;
        }
    }
}
