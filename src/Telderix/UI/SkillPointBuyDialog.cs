/*
 * Offers skill points for purchase. SetInnerContent ignores its argument, reads the current offer
 * from CurrencyBuyManager, and then sets the message, price, currency icon and button. An
 * OnCurrencyBuyDataModify event reruns SetContent(null), so the dialog redraws whenever that data
 * changes. When no purchases remain, the button leads to VipRightWindow, unless the VIP level is
 * already the maximum, in which case the button is disabled. Closing fires onClose once and
 * removes its listeners.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;


namespace Telderix.UI
{
    public class SkillPointBuyDialog : SystemWindow
    {
        /// <summary>
        /// Listeners added here are invoked when the dialog closes and then all removed, so each
        /// one must be added again for the next opening.
        /// </summary>
        public Event onClose = new Event();

        private Text content;
        private Text price;
        private Image currencyType;
        private Text btnTxt;
        private bool canBuy;
        private Button buyBtn;

        protected override void InitUI()
        {
            var panel = tran.FindChild("Modal/Panel");
            panel.GetChildComponent<Button>("Close").AppendClick(Close);

            content = panel.GetChildComponent<Text>("Content");
            price = panel.GetChildComponent<Text>("Price");
            currencyType = price.GetChildComponent<Image>(0);
            buyBtn = panel.GetChildComponent<Button>("OK");
            buyBtn.AppendClick(OnBuy);
            btnTxt = buyBtn.GetChildComponent<Text>("Text");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            onClose.Invoke();
            onClose.RemoveAllListeners();
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance;

            var buyInfo = mgr.GetBuyInfo(CurrencyType.SkillPoint);

            // Remaining purchases are maxBuyTimes minus boughtTimes. With 5 and 3, the message
            // offers canGetVal points with 2 purchases left; at 5 and 5 it shows the daily-limit
            // text.
            content.text = (buyInfo.maxBuyTimes - buyInfo.boughtTimes == 0) ?
                               Localization.GetTextByKey("dang_tian_gou_mai_ji_neng_dian_ci_shu_yi_da_shang_xian_qing_ti_sheng_deng_ji") :
                               Localization.GetTextFormatEx("nin_shi_fou_hua_fei_zuan_shi_gou_mai_ji_neng_dian_jin_ri_sheng_yu_ci_shu", true, buyInfo.canGetVal, buyInfo.maxBuyTimes - buyInfo.boughtTimes);

            currencyType.sprite = UIMappings.GetMoneySmallIcon(buyInfo.cost.Key);
            price.text = buyInfo.cost.Value.ToTenThousandString();
            price.color = TextColorUtil.SetExpendCurrencyColor(buyInfo.cost.Key, buyInfo.cost.Value);
            // canBuy decides the button label, the branch taken in OnBuy, and whether the price
            // and icon are visible.
            canBuy = buyInfo.maxBuyTimes > buyInfo.boughtTimes;

            if (canBuy) LocalizationExtension.SetLocalizationEx(btnTxt, "gou_mai");
            else LocalizationExtension.SetLocalizationEx(btnTxt, "ti_sheng_deng_ji");
            
            var isMaxVipLevel = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.IsMaxVipLevel();
            // With no purchases left and the VIP level at its maximum, the button is disabled
            // instead of leading to the VIP window, and the message is replaced.
            if (isMaxVipLevel && !canBuy)
            {
                buyBtn.SetEnable(false);
                LocalizationExtension.SetLocalizationEx(content, "ji_neng_dian_gou_mai_ci_shu_bu_zu");
            }
            else buyBtn.SetEnable(true);

            currencyType.enabled = canBuy;
            price.enabled = canBuy;

            return this;
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnCurrencyBuyDataModify", OnUpdateGraphic);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnCurrencyBuyDataModify", OnUpdateGraphic);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }
        private void OnBuy()
        {
            // With no purchases left, the dialog closes and opens VipRightWindow instead of
            // sending a request.
            if (!canBuy)
            {
                Close();
                CaltariaWinManager.Show<VipRightWindow>();
                return;
            }
            // The dialog stays open after the request; it redraws when OnCurrencyBuyDataModify
            // fires.
            GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance.net.ReqBuyCurrency(CurrencyType.SkillPoint, 0);
        }
        private void OnUpdateGraphic()
        {
            SetContent(null);
        }
	}
}
