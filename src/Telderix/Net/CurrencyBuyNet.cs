/*
 * Sends currency purchase and purchase-reward pickup requests. On each reply it sends the matching
 * CurrencyBuyEvents name through CaltariaUnityEventManager; a purchase reply may also show a
 * localized toast describing the trade.
 */
using ProtoBuf;
using Telderix.Common;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.shop;
using net.telderix.common.util;


namespace Telderix.Net
{
    public class CurrencyBuyNet
    {

        /// <summary>
        /// times defaults to 0 and is sent unchanged as buyTimes; the currency enum is sent as its
        /// integer value.
        /// </summary>
        public void ReqBuyCurrency(CurrencyType type, int times = 0)
        {
            ShopbuyMoneyItemProtoBufRequest req = new ShopbuyMoneyItemProtoBufRequest();
            req.moneyType = (int)type;
            req.buyTimes = times;
            ProtoBufRPCUtil.addReqTask(req, ResDataModify, true);
        }


        /// <summary>
        /// The direct cast throws InvalidCastException on a reply of another type. The toast text
        /// is picked in this order: if either money name is empty, a currency-type error is shown;
        /// if multiple is above 1 (for example 2), the crit text includes the multiplier; otherwise
        /// the plain cost-and-gain text is used, except for WX_CANG_KU_CURRENCY_TYPE, which shows
        /// no toast.
        /// </summary>
        private void ResDataModify(object message)
        {
            ShopbuyMoneyItemProtoBufResponse response = (ShopbuyMoneyItemProtoBufResponse)message;

            string showMessage = string.Empty;
            string costMoneyTypeName = CurrencyUtil.GetMoneyName(response.costMoneyType);
            string moneyTypeName = CurrencyUtil.GetMoneyName(response.moneyType);

            if (!string.IsNullOrEmpty(costMoneyTypeName) && !string.IsNullOrEmpty(moneyTypeName))
            {
                if (response.multiple > 1)
                {
                    showMessage = Localization.GetTextFormatEx("xiao_hao_bao_ji_bei_huo_de", response.costMoneyCount, costMoneyTypeName, response.multiple, response.moneyCount, moneyTypeName, ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN));
                }
                else
                {
                    if (response.moneyType != (int)CurrencyType.WX_CANG_KU_CURRENCY_TYPE)
                    {
                        showMessage = Localization.GetTextFormatEx("xiao_hao_huo_de", response.costMoneyCount, costMoneyTypeName, response.moneyCount, moneyTypeName, ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN));
                    }
                }
            }
            else
            {
                showMessage = Localization.GetTextByKey("CurrencyBuyNet.cs.huo_bi_lei_xing_cuo_wu");
            }

            if (!string.IsNullOrEmpty(showMessage))
            {
                Toast.ShowTip(showMessage);
            }
            // The data-modify event is sent whether or not a toast was shown, including the error
            // case.
            CaltariaUnityEventManager.Send(CurrencyBuyEvents.OnCurrencyBuyDataModify);
        }

        public void ReqGetReward(CurrencyType type, int giftId)
        {
            ShoppickUpBuyMoneyRewardProtoBufRequest req = new ShoppickUpBuyMoneyRewardProtoBufRequest();
            req.moneyType = (int)type;
            req.pickUpReward = giftId;
            ProtoBufRPCUtil.addReqTask(req, OnResGetReward, true);
        }

        private void OnResGetReward(object message)
        {
            ShoppickUpBuyMoneyRewardProtoBufResponse response = (ShoppickUpBuyMoneyRewardProtoBufResponse)message;

            // Listeners receive pickUpedRewardId from the reply, not the giftId that was
            // requested.
            CaltariaUnityEventManager.Send(CurrencyBuyEvents.OnCurrencyBuyGetReward, response.pickUpedRewardId);

        }

    }
}
