/*
 * Shows one time-limited promotion offer, chosen by an int slot id, with its background, rewards,
 * buy and charge buttons, and a countdown. SetContent loads the offer's config by id and fills the
 * visuals. It asks PopularPromotionManager whether the offer was already bought, to choose between
 * a bought marker and the buttons. It also looks up the matching item in the manager's time-limit
 * info to get the countdown end time. Update turns that end time into hours, minutes and seconds,
 * and the click handlers use the stored config.
 */
using UnityEngine;
using System.Collections.Generic;
using Telderix.Common;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;

namespace Telderix.UI
{
    public class BaoKuanTeMaiTimeLimitPanel : UIPanel
    {
        /// <summary>
        /// Config for the shown slot. SetContent sets it, and both click handlers read it.
        /// </summary>
        TtimelimitbuffershopBufferconfig4Proto bufferConfig;
        CaltariaFullBgImageLoader imgLoader;
        UIGridByAutoLayout uiGrid;
        Text timeLimitText;

        GameObject getedObj, buttonsGroup, buyBtnObj, buyDiscountObj, chargeBtnObj, chargeDiscountObj;
        Image moneyIconImg;
        Text moneyNumText, buyDiscountText, chargePriceText, chargeDiscountText;
        Layout btnLayout;

        /// <summary>
        /// overMillSeconds is the countdown end, compared in milliseconds against server time; 0
        /// turns the countdown off. leftSeconds is the last second count written to the text.
        /// </summary>
        long overMillSeconds = 0;
        int leftSeconds = 0;

        public override void InitUI()
        {
            // Child lookups use fixed paths under the panel. Every InitUI call adds another click
            // listener to the same buttons.
            imgLoader = tran.GetChildComponent<CaltariaFullBgImageLoader>("Content");
            uiGrid = tran.GetChildComponent<UIGridByAutoLayout>("Content/ShopList");
            timeLimitText = tran.GetChildComponent<Text>("Content/TimeLimit");
            getedObj = tran.Find("Content/Geted").gameObject;
            buttonsGroup = tran.Find("Content/Buttons").gameObject;
            buyBtnObj = tran.Find("Content/Buttons/Buy").gameObject;
            moneyIconImg = tran.GetChildComponent<Image>("Content/Buttons/Buy/Money/Icon");
            moneyNumText = tran.GetChildComponent<Text>("Content/Buttons/Buy/Money/Num");
            buyBtnObj.GetComponent<Button>().onClick.AddListener(OnClickBuyBtn);
            buyDiscountObj = tran.Find("Content/Buttons/Buy/Discount").gameObject;
            buyDiscountText = tran.GetChildComponent<Text>("Content/Buttons/Buy/Discount/0");
            chargeBtnObj = tran.Find("Content/Buttons/Charge").gameObject;
            chargePriceText = tran.GetChildComponent<Text>("Content/Buttons/Charge/Text");
            chargeBtnObj.GetComponent<Button>().onClick.AddListener(OnClickChargeBtn);
            chargeDiscountObj = tran.Find("Content/Buttons/Charge/Discount").gameObject;
            chargeDiscountText = tran.GetChildComponent<Text>("Content/Buttons/Charge/Discount/0");
            btnLayout = tran.GetChildComponent<Layout>("Content/Buttons");
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        public override void SetContent(object data)
        {
            // The cast throws unless data is a boxed int, and that int is the config id.
            int slotId = (int)data;
            bufferConfig = TtimelimitbuffershopBufferconfig4ProtoArrayCsvHelper.GetById(slotId);
            
            // The loader is disabled while the file name is set and then enabled again. It thus
            // goes through a disable and enable cycle with the new name already in place.
            imgLoader.enabled = false;
            imgLoader.bgImageFileName = bufferConfig.backgroundImage;
            imgLoader.enabled = true;

            // The time text is placed at one of two fixed positions, depending on whether the
            // background file name contains that substring.
            if(bufferConfig.backgroundImage.Contains("denglu"))
            {
                timeLimitText.rectTransform.anchoredPosition = new Vector2(-295, 205);
            }
            else
            {
                timeLimitText.rectTransform.anchoredPosition = new Vector2(330, 215);
            }

            List<RewardEntity> rewards;
            rewards = PackageManager.Instance.GetRewardInfos(bufferConfig.itemReward);
            // The grid is cleared first so rewards from the previous slot do not remain.
            uiGrid.Clear();
            uiGrid.AppendRange(rewards.ToArray());

            //处理领取状态
            bool itemReached = PopularPromotionManager.Instance.GetTimeLimitItemBuyStatus(slotId);
            // Unlike the shop detail panel, no count or deadline is checked here; the manager's
            // status alone decides.
            if(!itemReached)
            {
                getedObj.SetActive(false);
                buttonsGroup.SetActive(true);

                //处理充值活特殊规则
                if (bufferConfig.moneyType != -1)
                {
                    // A moneyType of -1 hides the currency button, and a payId of -1 below hides
                    // the charge button, so either or both can be absent. The discount badges are
                    // always hidden for these offers.
                    buyBtnObj.SetActive(true);
                    CurrencyType ctype = (CurrencyType)bufferConfig.moneyType;
                    moneyIconImg.sprite = UIMappings.GetMoneySmallIcon(ctype);
                    moneyNumText.text = bufferConfig.price.ToString();
                    buyDiscountObj.SetActive(false);
                }
                else
                {
                    buyBtnObj.SetActive(false);
                }

                if (bufferConfig.payId != -1)
                {
                    chargeBtnObj.SetActive(true);
                    chargePriceText.text = ActivityManager.Instance.GetSpecialChargePrice(bufferConfig.payId);
                    chargeDiscountObj.SetActive(false);
                }
                else
                {
                    chargeBtnObj.SetActive(false);
                }

                // Sorted after the buttons are toggled, so the layout works on the final set of
                // visible buttons.
                btnLayout.Sort();
            }
            else
            {
                getedObj.SetActive(true);
                buttonsGroup.SetActive(false);
            }

            // When no time-limit info exists, the countdown is turned off for this content.
            overMillSeconds = 0;
            leftSeconds = 0;
            TimeLimitBufferInfo timeLimitInfo = PopularPromotionManager.Instance.GetTimeLimitBufferInfo();
            if (timeLimitInfo != null)
            {
                // The first item whose relatedItemId equals the slot id supplies the end time.
                // With no match, the countdown stays off.
                TimeLimitBufferItem slot = null;
                for (int i = 0; i < timeLimitInfo.items.Count; i++)
                {
                    TimeLimitBufferItem item = timeLimitInfo.items[i];
                    if (item.relatedItemId == slotId)
                    {
                        slot = item;
                        break;
                    }
                }

                if (slot != null)
                {
                    overMillSeconds = slot.reachedTime;
                }
                else
                {
                    overMillSeconds = 0;
                }
                // leftSeconds is reset to 0 so the next Update sees a different count and writes
                // the text for the new slot. A remaining count of exactly 0 would equal it and
                // leave the text unchanged.
                leftSeconds = 0;
            }
        }

        void OnClickBuyBtn()
        {
            // Sends the buy request with the config id only. The panel stays open, unlike the shop
            // detail panel.
            PopularPromotionManager.Instance.PopularPromotionBuyTimeLimitBufferItem(bufferConfig.id);
        }

        void OnClickChargeBtn()
        {
            // When the tip record is set, payment starts at once. This panel is not hidden
            // afterwards, either here or after confirm.
            if (PopularPromotionManager.Instance.GetTipsRecord())
            {
                ActivityManager.Instance.PayImmediately(bufferConfig.payId);
            }
            else
            {
                ConfirmDialog sourceWindow = CaltariaWinManager.GetWindow<ConfirmDialog>();
                // The tip record is saved only if the dialog's extra option is ticked, so later
                // charges skip the dialog. The lambda reads bufferConfig when it runs, so a newer
                // SetContent changes the payId used.
                sourceWindow.confirmAction = (Button btn) =>
                {
                    if (sourceWindow.AddtionalOptionValue)
                    {
                        PopularPromotionManager.Instance.SetTipsRecord();
                    }
                    sourceWindow.Close();
                    ActivityManager.Instance.PayImmediately(bufferConfig.payId);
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

        /// <summary>
        /// Rewrites the countdown text only when the whole-second count changes, so the localized
        /// format runs at most about once a second.
        /// </summary>
        void Update()
        {
            if (overMillSeconds > 0)
            {
                // The long difference is divided by 1000 before the cast to int. Once the time has
                // passed the result goes negative and the text stops updating, leaving the last
                // value shown.
                int mSeconds = (int)((overMillSeconds - TimeUtil.serverTime) / 1000);
                // A count of 0 still passes, so the final zero time is written when the count
                // drops from 1.
                if (mSeconds > -1 && mSeconds != leftSeconds)
                {
                    leftSeconds = mSeconds;
                    // Hours are not padded and are not capped at 24, while minutes and seconds are
                    // padded to two digits. Example: 3725 seconds left gives 3725/3600 = 1,
                    // (3725%3600)/60 = 2 and 3725%60 = 5, passed as 1, "02" and "05".
                    int hour = leftSeconds / 3600;
                    int mins = (leftSeconds % 3600) / 60;
                    int seconds = leftSeconds % 60;
                    timeLimitText.text = Localization.GetTextFormatEx("xian_gou_dao_ji_shi", hour, mins.ToString().PadLeft(2, '0'), seconds.ToString().PadLeft(2, '0'));
                }

            }
        }
    }
}
