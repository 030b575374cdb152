/*
 * Shows one promotion shop entry in detail and lets the player buy it with in-game currency or a
 * charge payment. SetContent receives a BaoKuanTeMaiShopItemCell and stores its slot and item
 * configs in fields. It fills the title, description and reward list, then uses the slot's type
 * and saleType, together with the purchase records held by PopularPromotionManager, to choose
 * between a bought marker and the buttons. The click handlers read the stored fields later, so
 * SetContent must run before either button can act. Buying closes the panel through
 * BaoKuanTeMaiWindow, while charging may first ask through a ConfirmDialog.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;

namespace Telderix.UI
{
    public class BaoKuanTeMaiShopDetailPanel : UIPanel
    {
        /// <summary>
        /// Set by SetContent. The click handlers read slotConfig at click time, so they always act
        /// on the last slot shown.
        /// </summary>
        TpopularpromotionShopslot4Proto slotConfig;
        TpopularpromotionItemodds4Proto shopItemConfig;
        Text titleText;
        Text descText;
        UIListVertical itemList;
        /// <summary>
        /// getedObj marks a reached count limit and getedExObj marks an active saleType 2 record.
        /// Each branch in SetContent turns on at most one of them and shows buttonsGroup only when
        /// that one is off.
        /// </summary>
        GameObject getedObj,getedExObj, buttonsGroup, buyBtnObj, buyDiscountObj, chargeBtnObj, chargeDiscountObj;
        Image moneyIconImg;
        Text moneyNumText, buyDiscountText, chargePriceText, chargeDiscountText;
        Layout btnLayout;

        public override void InitUI()
        {
            // All lookups use fixed child paths under the panel's transform. Listeners are added
            // with AddListener, so every extra InitUI call adds another handler to the same
            // buttons.
            titleText = tran.GetChildComponent<Text>("Content/Title");
            descText = tran.GetChildComponent<Text>("Content/Desc");
            itemList = tran.GetChildComponent<UIListVertical>("Content/List");
            Transform content = tran.Find("Content");
            getedObj = content.Find("Geted").gameObject;
            getedExObj = content.Find("GetedEx").gameObject;
            buttonsGroup = content.Find("Buttons").gameObject;
            buyBtnObj = content.Find("Buttons/Buy").gameObject;
            moneyIconImg = content.GetChildComponent<Image>("Buttons/Buy/Money/Icon");
            moneyNumText = content.GetChildComponent<Text>("Buttons/Buy/Money/Num");
            buyBtnObj.GetComponent<Button>().onClick.AddListener(OnClickBuyBtn);
            buyDiscountObj = content.Find("Buttons/Buy/Discount").gameObject;
            buyDiscountText = content.GetChildComponent<Text>("Buttons/Buy/Discount/0");
            chargeBtnObj = content.Find("Buttons/Charge").gameObject;
            chargePriceText = content.GetChildComponent<Text>("Buttons/Charge/Text");
            chargeBtnObj.GetComponent<Button>().onClick.AddListener(OnClickChargeBtn);
            chargeDiscountObj = content.Find("Buttons/Charge/Discount").gameObject;
            chargeDiscountText = content.GetChildComponent<Text>("Buttons/Charge/Discount/0");
            btnLayout = content.GetChildComponent<Layout>("Buttons");
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        public override void SetContent(object data)
        {
            // The cast throws unless data is a BaoKuanTeMaiShopItemCell.
            BaoKuanTeMaiShopItemCell itemCell = (BaoKuanTeMaiShopItemCell)data;
            slotConfig = itemCell.slotConfig;
            shopItemConfig = itemCell.shopItemConfig;

            descText.text = shopItemConfig.itemDesc;
            List<RewardEntity> rewards;
            rewards = PackageManager.Instance.GetRewardInfos(shopItemConfig.itemReward);
            // The title comes from the first entry of itemReward, so that list must yield at least
            // one reward. The list below shows itemShow instead, which can hold different rewards.
            RewardEntity reward = rewards[0];
            titleText.text = reward.itemName;
            rewards = PackageManager.Instance.GetRewardInfos(shopItemConfig.itemShow);
            // The list is cleared before AddRange so entries from the previously shown slot do not
            // remain.
            itemList.Clear();
            itemList.AddRange(rewards.ToArray());

            //处理不同type和saleType带来的限购状况
            if (slotConfig.type == 3)
            {
                // type 3 is tested first, so such a slot uses the lifelong record whatever its
                // saleType is. OnClickBuyBtn tests in the same order, and the two must stay in
                // step.
                getedExObj.SetActive(false);
                IntLongMapEntry entry = PopularPromotionManager.Instance.GetLifeLongLimitRecordBySlot(slotConfig.id);
                // A limitNum of 0 or less means no cap, so the buttons stay. Example: limitNum 2
                // with a recorded value of 2 shows getedObj and hides the buttons, while a value
                // of 1 keeps them.
                if (slotConfig.limitNum > 0 && entry.value >= slotConfig.limitNum)
                {
                    getedObj.SetActive(true);
                    buttonsGroup.SetActive(false);
                }
                else
                {
                    getedObj.SetActive(false);
                    buttonsGroup.SetActive(true);
                }
            }
            else if (slotConfig.saleType == 1)
            {
                getedExObj.SetActive(false);
                // Same count test as above, but against the boughtCount of the daily shop record.
                ProductItem productItem = PopularPromotionManager.Instance.GetDailyShopRecordBySlot(slotConfig.id);
                if (slotConfig.limitNum > 0 && productItem.boughtCount >= slotConfig.limitNum)
                {
                    getedObj.SetActive(true);
                    buttonsGroup.SetActive(false);
                }
                else
                {
                    getedObj.SetActive(false);
                    buttonsGroup.SetActive(true);
                }
            }
            else if (slotConfig.saleType == 2)
            {
                // This limit is based on time, not on a count. While a weekly record exists and
                // server time is before its deadline, getedExObj replaces the buttons. With no
                // record, or once the deadline has passed, the buttons return.
                getedObj.SetActive(false);
                ProductItem productItem = PopularPromotionManager.Instance.GetWeeklyRecordBySlot(slotConfig.id);
                if (productItem != null && TimeUtil.serverTime < productItem.deadline)
                {
                    getedExObj.SetActive(true);
                    buttonsGroup.SetActive(false);
                }
                else
                {
                    getedExObj.SetActive(false);
                    buttonsGroup.SetActive(true);
                }
            }

            //处理充值又特殊规则
            if (buttonsGroup.activeSelf)
            {
                // activeSelf reflects the decision just made, and hidden buttons are not
                // refreshed. A slot matching none of the three branches keeps the states left by
                // the previous call. A moneyType of -1 hides the currency button; any other value
                // is cast to CurrencyType for the icon.
                if (slotConfig.moneyType != -1)
                {
                    buyBtnObj.SetActive(true);
                    CurrencyType ctype = (CurrencyType)slotConfig.moneyType;
                    moneyIconImg.sprite = UIMappings.GetMoneySmallIcon(ctype);
                    moneyNumText.text = slotConfig.price.ToString();
                    // Both buttons use the same rebate field, so a non-zero value shows the same
                    // formatted discount text on each.
                    if (slotConfig.rebate != 0)
                    {
                        buyDiscountObj.SetActive(true);
                        buyDiscountText.text = Localization.GetTextFormatEx("te_hui_zhe_kou", slotConfig.rebate);
                    }
                    else
                    {
                        buyDiscountObj.SetActive(false);
                    }
                }
                else
                {
                    buyBtnObj.SetActive(false);
                }

                // A payId of -1 hides the charge button; otherwise ActivityManager supplies the
                // price text for that payId. Both buttons may be shown, or both hidden.
                if (slotConfig.payId != -1)
                {
                    chargeBtnObj.SetActive(true);
                    chargePriceText.text = ActivityManager.Instance.GetSpecialChargePrice(slotConfig.payId);
                    if (slotConfig.rebate != 0)
                    {
                        chargeDiscountObj.SetActive(true);
                        chargeDiscountText.text = Localization.GetTextFormatEx("te_hui_zhe_kou", slotConfig.rebate);
                    }
                    else
                    {
                        chargeDiscountObj.SetActive(false);
                    }
                }
                else
                {
                    chargeBtnObj.SetActive(false);
                }

                // Called after every button's active state is set, so the layout works on the
                // final set of visible buttons.
                btnLayout.Sort();
            }
        }

        void OnClickBuyBtn()
        {
            // Dispatch mirrors the order in SetContent: type 3 first, then saleType 1 and 2. When
            // none of them matches, no request is sent, but the panel is still closed below.
            if (slotConfig.type == 3)
            {
                PopularPromotionManager.Instance.PopularPromotionBuyLifeLongLimitItem(slotConfig.id);
            }
            else if (slotConfig.saleType == 1)
            {
                PopularPromotionManager.Instance.PopularPromotionBuyItem(slotConfig.id);
            }
            else if (slotConfig.saleType == 2)
            {
                PopularPromotionManager.Instance.PopularPromotionActivateWeeklyTimeLimitBufferItem(slotConfig.id);
            }
            // Closes the detail panel through the owning window right after the request is sent,
            // without waiting for a result.
            BaoKuanTeMaiWindow window = CaltariaWinManager.GetWindow<BaoKuanTeMaiWindow>();
            window.OnClickHideDetailPanel();
        }

        void OnClickChargeBtn()
        {
            // Once the player has ticked the dialog's extra option, GetTipsRecord lets later
            // charges pay and hide at once without asking.
            if (PopularPromotionManager.Instance.GetTipsRecord())
            {
                ActivityManager.Instance.PayImmediately(slotConfig.payId);
                Hide();
            }
            else
            {
                ConfirmDialog sourceWindow = CaltariaWinManager.GetWindow<ConfirmDialog>();
                // The lambda reads slotConfig when it runs, not when it is created, so a
                // SetContent call while the dialog is open changes which payId is charged.
                sourceWindow.confirmAction = (Button btn) =>
                {
                    // The tip record is saved only if the extra option is ticked at confirm time.
                    // Cancelling saves nothing.
                    if(sourceWindow.AddtionalOptionValue)
                    {
                        PopularPromotionManager.Instance.SetTipsRecord();
                    }
                    sourceWindow.Close();
                    ActivityManager.Instance.PayImmediately(slotConfig.payId);
                    Hide();
                };
                sourceWindow.cancelAction = (Button btn) =>
                {
                    sourceWindow.Close();
                };
                // Both handlers are replaced on every click before the dialog is filled and
                // opened.
                sourceWindow.SetContent(
                    new ConfirmDialog.Data()
                    {
                        additionalOptionText = Localization.GetTextByKey("bao_kuan_te_mai_bu_zai_ti_shi"),
                        requiredAdditionalOption = true,
                        text = Localization.GetTextByKey("bao_kuan_te_mai_tips")                   
                    });
                sourceWindow.Open();
            }
        }
    }
}
