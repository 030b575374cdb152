/*
 * Drives one forge-draw panel whose ForgeLotteryType is set on the component. Awake loads the
 * matching config from LotteryManager, fills the texts and leaves the make button disabled. While
 * enabled, the view listens for the lottery info event, whose handler stores the forge state,
 * refreshes cost and button state, and shows the countdown after one second. FixedUpdate then
 * updates the countdown text each physics step while time remains and refreshes cost and button
 * otherwise. A click sends the forge request that matches the type, and the rule button opens that
 * type's rule text.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.debug;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using net.telderix.icon;
using net.telderix.utils;

namespace Telderix.UI
{
    public class LotteryForgeView : MonoBehaviour
    {
        public ForgeLotteryType forgeType;

        private Transform tran;

        /// <summary>
        /// The countdown is recomputed by LotteryManager from the config and state on every read.
        /// </summary>
        private int Countdown
        {
            get
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetCountdown(forgeConfig, forgeState);
            }
        }

        /// <summary>
        /// Both fields are public: LotteryForgeWindow reads them from the matching view when it
        /// opens the result window.
        /// </summary>
        public LotteryFrogeConfig forgeConfig;
        public MakeEquipmentInfo forgeState;

        private Button makeButton;
        private Text countdownText;
        private Text priceText;
        private RectTransform vipDiscount;
        private Image moneyIconImage;
        private UISpriteAnimationFxLoader uiFxLoader;

        private string GetTipContent()
        {
            switch (forgeType)
            {
                case ForgeLotteryType.Common:
                    return Localization.GetTextByKey("lottery_commonTip");
                case ForgeLotteryType.Elite:
                    return Localization.GetTextByKey("lottery_eliteTip");
                case ForgeLotteryType.Legend:
                    return Localization.GetTextByKey("lottery_legendTip");
            }
            return string.Empty;
        }

        /// <summary>
        /// Types other than the three known ones get an empty tip.
        /// </summary>
        private string GetTipContentEx()
        {
            switch (forgeType)
            {
                case ForgeLotteryType.Common:
                    return Localization.GetTextByKey("lottery_commonTip_Ex");
                case ForgeLotteryType.Elite:
                    return Localization.GetTextByKey("lottery_eliteTip_Ex");
                case ForgeLotteryType.Legend:
                    return Localization.GetTextByKey("lottery_legendTip_Ex");
            }
            return string.Empty;
        }

        private string GetButtonText()
        {
            switch (forgeConfig.makeTime)
            {
                case 1:
                    return Localization.GetTextByKey("lottery_forgeOneTime");
                case 10:
                    return Localization.GetTextByKey("lottery_forgeTenTimes");
            }
            return string.Empty;
        }

        /// <summary>
        /// Only makeTime values 1 and 10 have a label. Any other count leaves the button text
        /// empty.
        /// </summary>
        private string GetButtonTextEx()
        {
            switch (forgeConfig.makeTime)
            {
                case 1:
                    return Localization.GetTextByKey("lottery_forgeOneTime_Ex");
                case 10:
                    return Localization.GetTextByKey("lottery_forgeTenTimes_Ex");
            }
            return string.Empty;
        }

        private void Awake()
        {
            tran = this.transform;

            // Relies on forgeType already being set on the component, since the config is looked
            // up by its integer value.
            forgeConfig = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetForgeConfig((int)forgeType);
            tran.GetChildComponent<Text>("Top/Bonus").text = Localization.GetTextByKey("gou_mai") + forgeConfig.bonusName;
            tran.GetChildComponent<Text>("Tip/Content").text = GetTipContentEx();

            moneyIconImage = tran.GetChildComponent<Image>("Make/BG/MoneyIcon");
            moneyIconImage.gameObject.SetActive(false);
            priceText = tran.GetChildComponent<Text>("Make/BG/Price");
            priceText.text = string.Empty;
            countdownText = tran.GetChildComponent<Text>("Make/Countdown");
            tran.GetChildComponent<Text>("Make/Button/Text").text = GetButtonTextEx();
            makeButton = tran.GetChildComponent<Button>("Make/Button");
            vipDiscount = tran.GetChildComponent<RectTransform>("Make/Button/VipDiscount");

            countdownText.text = string.Empty;

            // Stays disabled until UpdateRequestUIState decides from the countdown and item count.
            makeButton.DisableUISelectable();
            makeButton.onClick.AddListener(OnClickedMakeButton);
            tran.GetChildComponent<Button>("Rule").onClick.AddListener(OnClickRuleBtn);

            // This may find nothing, in which case YieldShowUiFxLoader plays no effect.
            uiFxLoader = GetComponentInChildren<UISpriteAnimationFxLoader>();
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnGetLotteryInitResult", OnGetLotteryResult);

            countdownText.gameObject.SetActive(false);

            // Waits one frame after enabling before starting the child sprite animation.
            StartCoroutine(YieldShowUiFxLoader());
        }

        private IEnumerator YieldShowUiFxLoader()
        {
            yield return null;
            if (uiFxLoader != null)
            {
                uiFxLoader.Play();
            }
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnGetLotteryInitResult", OnGetLotteryResult);
        }

        private void OnClickedMakeButton()
        {
            switch (forgeType)
            {
                case ForgeLotteryType.Common:
                    GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustCommonForge();
                    break;

                case ForgeLotteryType.Elite:
                    GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustEliteForge();
                    break;

                case ForgeLotteryType.Legend:
                    GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustLegendForge();
                    break;
            }
        }

        private void OnGetLotteryResult()
        {
            forgeState = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.GetForgeState((int)forgeType);

            UpdateRequestUIState();

            // This runs on the LotteryManager singleton, so the delay is not stopped by this view
            // being disabled. The check after the wait skips views whose object has been
            // destroyed.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.StartCoroutine(DelayShowCountdownText());
        }

        private IEnumerator DelayShowCountdownText()
        {
            yield return new WaitForSeconds(1f);
            if (this == null)
            {
                yield break;
            }
            countdownText.gameObject.SetActive(true);
        }

        private void FixedUpdate()
        {
            // While time remains, only the text changes. At zero, each step re-runs the full cost
            // and button refresh.
            if (Countdown > 0)
            {
                countdownText.text = Countdown.ToVariableHmsTime();
            }
            else
            {
                UpdateRequestUIState();
            }
        }

        private void UpdateRequestUIState()
        {
            moneyIconImage.gameObject.SetActive(true);
            vipDiscount.gameObject.SetActive(false);

            BackPackItemInfo itemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(forgeConfig.replaceItemId);
            // The replacement item is used instead of currency when at least replaceItemNum are
            // held. With replaceItemNum 2 and 5 held, the price reads "5/2".
            if (itemInfo.itemCount > 0 && itemInfo.itemCount >= forgeConfig.replaceItemNum)
            {
                moneyIconImage.sprite = PackageUtil.GetIconOfBackpackItem(itemInfo.itemId);
                priceText.text = string.Format("<color={2}>{0}</color>/{1}", itemInfo.itemCount, forgeConfig.replaceItemNum, ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU));
                ItemCellTip.Attach(moneyIconImage, forgeConfig.replaceItemId);
            }
            else
            {
                moneyIconImage.sprite = ((CurrencyType)forgeConfig.expendMoneyType).GetMoneySmallIcon();
                ItemCellTip.Attach(moneyIconImage, forgeConfig.expendMoneyType);

                bool discountUsed = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.IsForgeDiscountUse((int)forgeType);
                // The first-time price applies only to single draws whose discount is unused and
                // whose firstPrice is above zero.
                if (!discountUsed && forgeConfig.makeTime == 1 && forgeConfig.firstPrice > 0)
                {
                    priceText.text = forgeConfig.firstPrice.ToString();
                    vipDiscount.gameObject.SetActive(true);
                }
                else
                {
                    // The full price is the per-draw cost times the draw count. For example, 30
                    // per draw with makeTime 10 shows 300.
                    priceText.text = (forgeConfig.expendMoneyNum1 * forgeConfig.makeTime).ToString();
                }
            }

            // The button is usable once the countdown ends. For Common, holding any replacement
            // item also enables it, even fewer than replaceItemNum: 1 item with 2 needed and 50 s
            // left still enables it.
            if (Countdown <= 0 || (itemInfo.itemCount > 0 && forgeType == ForgeLotteryType.Common))
            {
                makeButton.EnableUISelectable();
            }
            else
            {
                makeButton.DisableUISelectable();
            }
        }

        private void OnClickRuleBtn()
        {
            string textCn;
            switch (forgeType)
            {
                case ForgeLotteryType.Common:
                    textCn = "putongdazao";
                    break;

                case ForgeLotteryType.Elite:
                    textCn = "jingliangdazao";
                    break;

                case ForgeLotteryType.Legend:
                    textCn = "chuanshuodazao";
                    break;

                // Unknown types fall back to the legend rule text.
                default:
                    textCn = "chuanshuodazao";
                    break;
            }

            string ruleText = Localization.GetTextByKey(textCn);
            RuleRankEntity entity = new RuleRankEntity()
            {
                titleCn = Localization.GetTextByKey("dazao_zhaomu_rule_title"),
                titleEn = "PreView",
                rules = ruleText
            };
            CommonRuleTextDialog.Show(entity, true);
        }
    }
}
