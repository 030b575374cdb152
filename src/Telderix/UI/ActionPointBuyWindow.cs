/*
 * Shows a dialog for buying action points and redraws it from CurrencyBuyManager's buy info each
 * time SetContent runs. The redraw fills the message, price icon and price text, and sets the
 * button to a buy label or a level-up label depending on how many buys remain. Clicking the button
 * sends a buy request while buys remain; otherwise it closes the dialog and opens VipRightWindow.
 * Each "OnCurrencyBuyDataModify" event is counted and triggers a redraw, and on close a non-zero
 * count makes the window send "OnActivityWindowResult" once.
 */
using UnityEngine.UI;
using UnityEngine;
using net.telderix.common;
using Common;
using Telderix.Common;
using System.Collections.Generic;

namespace Telderix.UI
{
    public class ActionPointBuyWindow : SystemWindow
    {
        private Text content;
        private Image currencyType;
        private Text price;
        private Text btnTxt;
        private bool canBuy;
        private Button buyBtn;

        /// <summary>
        /// Counts the "OnCurrencyBuyDataModify" events received since the window opened; OnClosed
        /// reads it and resets it to zero.
        /// </summary>
        private int buyTimes;

        protected override void InitUI()
        {
            Transform tra = transform.FindChild("Modal/Panel");
            MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn"), Close);
            content = tra.GetChildComponent<Text>("Content");
            price = tra.GetChildComponent<Text>("Price");
            currencyType = price.transform.GetChildComponent<Image>(0);
            buyBtn = tra.GetChildComponent<Button>("OK");
            MonoExt.AppendClick(buyBtn, OnBuy);
            btnTxt = buyBtn.GetChildComponent<Text>("Text");
        }

        protected override void OnOpened()
        {
            ClearContent();
        }

        protected override void OnClosed()
        {
            // The result event goes out only if at least one data change arrived, and only when
            // something is listening for it.
            if(buyTimes > 0)
            {
                buyTimes = 0;
                if (CaltariaUnityEventManager.CheckListener("OnActivityWindowResult"))
                    CaltariaUnityEventManager.Send("OnActivityWindowResult");
            }
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent(0.5);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var currencyBuyManager = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance;
            var info = currencyBuyManager.GetBuyInfo(CurrencyType.ActionPoint);
            // Remaining buys are maxBuyTimes - boughtTimes: with max 5 and bought 5 the limit text
            // is shown; with bought 2 the format text gets canGetVal and 3.
            content.text = info.maxBuyTimes - info.boughtTimes == 0 ? Localization.GetTextByKey("dang_tian_gou_mai_neng_yuan_ci_shu_yi_da_shang_xian_qing_ti_sheng_deng_ji") : Localization.GetTextFormatEx("nin_shi_fou_hua_fei_zuan_shi_gou_mai_neng_yuan_jin_ri_sheng_yu_ci_shu", true, info.canGetVal, info.maxBuyTimes - info.boughtTimes);
            currencyType.sprite = UIMappings.GetMoneySmallIcon(info.cost.Key);
            price.text = MonoExt.ToTenThousandString(info.cost.Value);
            price.color = TextColorUtil.SetExpendCurrencyColor(info.cost.Key, info.cost.Value);
            // canBuy drives both the button label here and the branch taken in OnBuy.
            canBuy = info.maxBuyTimes > info.boughtTimes;
            if (canBuy)
                btnTxt.SetLocalizationEx("gou_mai");
            else
                btnTxt.SetLocalizationEx("ti_sheng_deng_ji");
            var isMaxVipLevel = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.IsMaxVipLevel();
            // With no buys left at the top VIP level, the button is disabled and the message set
            // above is replaced; otherwise the button stays enabled so OnBuy can send the player
            // to VipRightWindow.
            if (isMaxVipLevel && !canBuy)
            {
                buyBtn.SetEnable(false);
                content.SetLocalizationEx("neng_yuan_gou_mai_ci_shu_bu_zu");
            }
            else buyBtn.SetEnable(true);
            // The price and its currency icon are hidden whenever no buy is possible.
            currencyType.enabled = canBuy;
            price.enabled = canBuy;
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnCurrencyBuyDataModify", OnUpdateGraphic);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnCurrencyBuyDataModify", OnUpdateGraphic);
        }

        private void OnBuy()
        {
            // canBuy holds the value from the last redraw, not a fresh query.
            if(!canBuy)
            {
                Close();
                CaltariaWinManager.Show<VipRightWindow>();
                return;
            }
            // No callback is passed; the window redraws when CurrencyBuyManager raises
            // "OnCurrencyBuyDataModify".
            GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance.net.ReqBuyCurrency(CurrencyType.ActionPoint, 0);
        }

        private void OnUpdateGraphic()
        {
            // The count is raised before the redraw so that OnClosed knows a change happened
            // during this opening.
            buyTimes++;
            SetContent();
        }
    }
}
