/*
 * Drives the senior recruit panel for recruit config row 2. Awake wires the buttons and static
 * texts from the config. Each "OnGetLotteryInitResult" event, subscribed only while the panel is
 * enabled, refreshes the recruit state, the round tip and the single-draw cost. Update repeats the
 * cost refresh about once per targetFrameRate frames so the free-draw countdown keeps moving, and
 * it shows the countdown text one second after a result arrives. The single draw is free while
 * FreeCountdown is not positive; otherwise it costs a backpack item when enough are held, or
 * currency at a first-time price or the regular price.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using net.telderix.utils;
using Localization = Telderix.Common.Localization;

namespace Telderix.UI
{
    public class SeniorRecruitView : MonoBehaviour
    {
        /// <summary>
        /// Used both to load the config row and to query the recruit state and discount use.
        /// </summary>
        private const int recruitId = 2;

        private Transform tran;
        /// <summary>
        /// Null until the first lottery result event; FreeCountdown returns 0 while it is null.
        /// </summary>
        private RecruitInfo recruitState;
        private TlotteryRecruit4Proto recruitConfig;
        private Text countdownText;
        private RectTransform vipDiscount;
        private Text rewardTipText;
        private Text costValue10TimesText;
        private Image moneyIcon10TimesImage;
        private Text costValue1TimesText;
        private Text freeValue1TimesText;
        private Image moneyIcon1TimesImage;

        /// <summary>
        /// Seconds left before the countdown text is shown; a value of 0 or less means nothing is
        /// pending.
        /// </summary>
        private float delayShowCountDown;

        private int FreeCountdown
        {
            get
            {
                if (recruitState == null)
                {
                    return 0;
                }
                // A zero lastOnTheHouseTime places the last free draw one full cd before the
                // server time, with cd scaled by 1000 to match the millisecond times; e.g. cd 600
                // gives serverTime - 600000.
                long lastTime = recruitState.lastOnTheHouseTime == 0 ? (TimeUtil.serverTime - recruitConfig.cd * 1000) : recruitState.lastOnTheHouseTime;
                return TimeUtil.GetNextPointTimeByMills(0,
                    lastTime, recruitConfig.cd * 1000, 1);
            }
        }

        private void Awake()
        {
            tran = transform;

            recruitConfig = TlotteryRecruit4ProtoArrayCsvHelper.GetById(recruitId);
            costValue10TimesText = tran.GetChildComponent<Text>("Buttons/Recruit10Times/BG/CostValue");
            moneyIcon10TimesImage = tran.GetChildComponent<Image>("Buttons/Recruit10Times/BG/MoneyIcon");
            costValue1TimesText = tran.GetChildComponent<Text>("Buttons/Recruit1Times/BG/CostValue");
            freeValue1TimesText = tran.GetChildComponent<Text>("Buttons/Recruit1Times/BG/FreeValue");
            moneyIcon1TimesImage = tran.GetChildComponent<Image>("Buttons/Recruit1Times/BG/MoneyIcon");
            // The ten-draw cost is always currency expendMoneyNum2, so it is set once here.
            costValue10TimesText.text = recruitConfig.expendMoneyNum2.ToString();
            moneyIcon10TimesImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)recruitConfig.expendMoneyType);
            ItemCellTip.Attach(moneyIcon10TimesImage, recruitConfig.expendMoneyType);

            // The single-draw area starts in its free look until the first result event sets the
            // real cost.
            freeValue1TimesText.text = Localization.GetTextByKey("lottery_freeCost");
            moneyIcon1TimesImage.gameObject.SetActive(false);
            costValue1TimesText.text = string.Empty;
            tran.GetChildComponent<Text>("Buttons/Recruit1Times/Button/Text").text = Localization.GetTextByKey("lottery_recruitOneTime_Ex");
            tran.GetChildComponent<Text>("Buttons/Recruit10Times/Button/Text").text = Localization.GetTextByKey("lottery_recruitTenTimes_Ex");
            rewardTipText = tran.GetChildComponent<Text>("Tip/Content");
            countdownText = tran.GetChildComponent<Text>("Buttons/Recruit1Times/FreeCountdown");
            vipDiscount = tran.GetChildComponent<RectTransform>("Buttons/Recruit1Times/Button/VipDiscount");
            rewardTipText.text = string.Empty;
            countdownText.text = string.Empty;
            tran.GetChildComponent<Button>("Buttons/Recruit1Times/Button").onClick.AddListener(() =>
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustSeniorRecruit();
            });
            tran.GetChildComponent<Button>("Buttons/Recruit10Times/Button").onClick.AddListener(() =>
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustSeniorRecruitTenTimes();
            });
            tran.GetChildComponent<Button>("Rule").onClick.AddListener(OnClickRuleBtn);

            // The bonus line is the localized "gou_mai" prefix followed by the reward built from
            // returnMoneyType1 and returnNum1.
            RewardEntity rewad = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(recruitConfig.returnMoneyType1, recruitConfig.returnNum1);
            tran.GetChildComponent<Text>("Tip/Bonus").text = Localization.GetTextByKey("gou_mai") + rewad.ItemNameWithQualityColor;
        }

        private void OnEnable()
        {
            Telderix.Common.CaltariaUnityEventManager.AddListener("OnGetLotteryInitResult", OnGetLotteryResult);
            // Hidden on each enable and shown again only through the delay that a result event
            // starts.
            countdownText.gameObject.SetActive(false);
            delayShowCountDown = 0;
        }

        private void OnDisable()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener("OnGetLotteryInitResult", OnGetLotteryResult);
        }

        private void OnGetLotteryResult()
        {
            recruitState = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetRecruitState(recruitId);
            // Draws left in the current cycle; e.g. returnTime 10 and recruitCycleRound 3 show 7.
            int remainingTimes = recruitConfig.returnTime - recruitState.recruitCycleRound;
            rewardTipText.text = Localization.GetTextFormatEx("lottery_seniorTip_Ex", remainingTimes);
            UpdateCostUIState();
            // Update counts this down and shows the countdown once it reaches zero.
            delayShowCountDown = 1f;
        }

        private System.Collections.IEnumerator DelayShowCountdownText()
        {
            yield return new WaitForSeconds(1f);
            countdownText.gameObject.SetActive(true);
        }

        private void Update()
        {
            // Refreshes the cost once per targetFrameRate frames; at a target of 30, every 30th
            // frame, about once per second.
            if (Time.frameCount % Application.targetFrameRate == 0)
            {
                UpdateCostUIState();
            }
            if(delayShowCountDown > 0)
            {
                delayShowCountDown -= Time.deltaTime;
                if(delayShowCountDown <= 0)
                {
                    countdownText.gameObject.SetActive(true);
                }
            }
        }

        private void UpdateCostUIState()
        {
            // The discount badge is turned off on each refresh and turned back on only for a
            // first-time price.
            moneyIcon1TimesImage.gameObject.SetActive(true);
            vipDiscount.gameObject.SetActive(false);
            // A non-positive countdown means the free draw is available, so the cost icon and
            // value give way to the free label.
            if (FreeCountdown <= 0)
            {
                //  显示
                countdownText.text = string.Empty;
                moneyIcon1TimesImage.gameObject.SetActive(false);
                costValue1TimesText.gameObject.SetActive(false);
                freeValue1TimesText.gameObject.SetActive(true);
            }
            else
            {
                countdownText.text = Localization.GetTextFormatEx("lottery_freeCountDown", UIMappings.ToVariableHmsTime(FreeCountdown));
                //  隐藏
                moneyIcon1TimesImage.gameObject.SetActive(true);
                costValue1TimesText.gameObject.SetActive(true);
                freeValue1TimesText.gameObject.SetActive(false);

                /// 优先选择道具扣除
                BackPackItemInfo item = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(recruitConfig.itemId);
                // The item is preferred when the amount held meets itemNum; e.g. 3 held of 1
                // needed shows "3/1" with the first number coloured.
                if (item.itemCount > 0 && item.itemCount >= recruitConfig.itemNum)
                {
                    moneyIcon1TimesImage.sprite = PackageUtil.GetIconOfBackpackItem(item.itemId);
                    costValue1TimesText.text = string.Format("<color={2}>{0}</color>/{1}", item.itemCount, recruitConfig.itemNum, ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU));
                    ItemCellTip.Attach(moneyIcon1TimesImage, recruitConfig.itemId);
                }
                else
                {
                    moneyIcon1TimesImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)recruitConfig.expendMoneyType);
                    ItemCellTip.Attach(moneyIcon1TimesImage, recruitConfig.expendMoneyType);

                    bool isDiscountUse = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.IsRecruitDiscountUse(recruitId);
                    // The first-time price applies while the discount is unused and the price is
                    // above zero, and it shows the badge.
                    if (!isDiscountUse && recruitConfig.firstPrice > 0)
                    {
                        costValue1TimesText.text = recruitConfig.firstPrice.ToString();
                        vipDiscount.gameObject.SetActive(true);
                    }
                    else
                    {
                        // Regular single-draw currency price.
                        costValue1TimesText.text = recruitConfig.expendMoneyNum1.ToString();
                    }
                }
            }
        }

        private void OnClickRuleBtn()
        {
            // The rules text comes from key "gaojizhaomu" under a fixed English title.
            string rule = Localization.GetTextByKey("gaojizhaomu");
            RuleRankEntity entity = new RuleRankEntity
            {
                titleCn = Localization.GetTextByKey("dazao_zhaomu_rule_title"),
                titleEn = "PreView",
                rules = rule
            };
            CommonRuleTextDialog.Show(entity, true);
        }
    }
}
