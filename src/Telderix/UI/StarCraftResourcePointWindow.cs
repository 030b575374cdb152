/*
 * Shows one resource point's rutile output: its hourly rate, the current stock against a 24-hour
 * amount, the rank bonus and the diamond price of a lucky collection. SetInnerContent takes the
 * point's index, looks up the entity in StarCraftManager and stores it in entity, which both
 * collect buttons and the base-info refresh reuse. Both buttons send a gather request for that
 * index, differing only in the lucky flag, and then close the window; when no rutile is stored
 * they only show a toast. While the window is open, a base-info update re-runs SetContent with the
 * stored index.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StarCraftResourcePointWindow : Dialog
    {
        Button collectionBtnButton;
        Text rutileOutputText, totalText;

        Image currencyIconImage;
        Text priceText;

        /// <summary>
        /// Null until the first SetInnerContent call with a non-negative index; the collect buttons
        /// read totalRutile from it.
        /// </summary>
        ClientResPointEntity entity;
        Text danBonusText;

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
            collectionBtnButton = tran.GetChildComponent<Button>("Content/CollectionBtn");
            rutileOutputText = tran.GetChildComponent<Text>("Content/RutileOutputLayout/RutileOutput");
            danBonusText = tran.GetChildComponent<Text>("Content/RutileOutputLayout/DanBonus");
            totalText = tran.GetChildComponent<Text>("Content/TotalLabel/Total");
            collectionBtnButton.AppendClick(OnClickedCollectionButton);

            Button luckyCollectButton = tran.GetChildComponent<Button>("Content/LuckyCollectionBtn");
            luckyCollectButton.AppendClick(OnClickedLuckyCollectionButton);
            currencyIconImage = tran.GetChildComponent<Image>("Content/LuckyCollectionBtn/PriceUI/CurrencyIcon");
            priceText = tran.GetChildComponent<Text>("Content/LuckyCollectionBtn/PriceUI/PriceText");

            SetLocalization();
        }

        private void UpdatePriceUI()
        {
            // The price is always taken from row 1 of the yield table and shown with the diamond
            // icon, and TextColorUtil picks its colour from that price.
            int price = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftYieldtable4ProtoArrayCsvHelper.GetById(1).luckPrice;
            currencyIconImage.sprite = Telderix.UI.UIMappings.GetMoneySmallIcon(CurrencyType.Diamond);
            priceText.text = price.ToString();
            priceText.color = TextColorUtil.SetExpendDiamondColor(price);
        }

        private void OnClickedCollectionButton()
        {
            // A gather request is sent only when rutile is stored; otherwise the player gets a
            // toast and the window stays open.
            if (entity.totalRutile > 0)
            {
                StarCraftManager.Instance.StarCraftGatherResource(entity.index, false);
                Close();
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("dang_qian_mei_you_ke_yi_ling_qu_de_tai_jing"));
            }
        }


        private void OnClickedLuckyCollectionButton()
        {
            if (entity.totalRutile > 0)
            {
                StarCraftManager.Instance.StarCraftGatherResource(entity.index, true);
                Close();
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("dang_qian_mei_you_ke_yi_ling_qu_de_tai_jing"));
            }
        }


        protected override void OnOpened()
        {
            CaltariaUnityEventManager.AddListener(StarCraftEvents.OnRetrievedStarCraftBaseInfo, OnRetrivedStarCraftBaseInfo);
        }

        protected override void OnClosed()
        {
            CaltariaUnityEventManager.RemoveListener(StarCraftEvents.OnRetrievedStarCraftBaseInfo, OnRetrivedStarCraftBaseInfo);
        }

        /// <summary>
        /// Re-reads the same index so the figures follow the manager's refreshed data. It does
        /// nothing before any entity is set.
        /// </summary>
        private void OnRetrivedStarCraftBaseInfo()
        {
            if (entity != null)
            {
                SetContent(entity.index);
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // data is read through its string form and ToInteger; a negative result skips the
            // entity fields and only updates the price.
            int index = data.ToString().ToInteger();
            if (index >= 0)
            {
                entity = StarCraftManager.Instance.GetResourcePoint(index);
                rutileOutputText.SetLocalizationFormatEx("xiao_shi", entity.rutileProductionRate);
                // Stock is shown against one day's production; for example, rate 50 and stock 300
                // display "300/1200".
                totalText.text = string.Format("{0}/{1}", entity.totalRutile, entity.rutileProductionRate * 24);

                net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftDantable4Proto dan = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftDantable4ProtoArrayCsvHelper.GetById(entity.dan);
                if (dan != null)
                {
                    // danPlus is divided by 100 for display, so 250 shows "+2.5%". A value of 0,
                    // or a missing rank row, leaves the bonus text empty.
                    if (dan.danPlus == 0)
                    {
                        danBonusText.text = string.Empty;
                    }
                    else
                    {
                        danBonusText.text = string.Format("<color={0}>({1} +{2}%)</color>", Telderix.UI.ColorSet.ToHtmlString(Telderix.UI.CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU), dan.danName, dan.danPlus / 100f);
                    }

                }
                else
                {
                    danBonusText.text = string.Empty;
                }



            }
            // The price is updated on every call, even for a negative index.
            UpdatePriceUI();
            return this;
        }

        public override void RefreshContent()
        {
            UpdatePriceUI();
        }

        public override void ClearContent()
        {

        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/LuckyCollectionBtn/Label").SetLocalizationEx("xing_yun_shou_qu");
            tran.GetChildComponent<Text>("Content/LuckyCollectionBtn/BonusTip").SetLocalizationEx("zui_gao_bei_jiang_li");
            tran.GetChildComponent<Text>("Content/RutileOutputLayout/RutileOutputLabel").SetLocalizationEx("tai_jing_chan_liang");
            tran.GetChildComponent<Text>("Content/TotalLabel").SetLocalizationEx("dang_qian_zong_liang");
            tran.GetChildComponent<Text>("Content/CollectionBtn/Text").SetLocalizationEx("shou_qu");

        }
    }
}
